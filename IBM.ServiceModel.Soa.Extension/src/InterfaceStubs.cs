using IBM.ServiceModel.Soa.Extension.Stub;
using IBM.ServiceModel.Soa.Extension.parameters;

namespace IBM.ServiceModel.Soa.Extension
{
    /// <summary>
    /// interface which implies stub channel, channel shape and channel factory
    /// </summary>
    public interface InterfaceStubs
    {
        /// <summary>
        /// get from the stub client the method to call
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        CallStubMethod getMethodToCall(string action);

        /// <summary>
        /// set from the Cs the method to call
        /// </summary>
        /// <param name="action"></param>
        /// <param name="call"></param>
        void setMethodToCall(string action, CallStubMethod call);

        /// <summary>
        /// get from the index the method to call
        /// </summary>
        /// <param name="index"></param>
        /// <returns>the needed CallStubMethod</returns>
        CallStubMethod getCall(int index);

        /// <summary>
        /// set the soa behavior
        /// </summary>
        /// <param name="behavior"></param>
        void setBehavior(SoaBehavior behavior);

        /// <summary>
        /// get the soa behavior
        /// </summary>
        /// <returns>the soa behavior</returns>
        SoaBehavior getBehavior();

        /// <summary>
        /// set stub client initialized
        /// </summary>
        void setInitialized();

        /// <summary>
        /// ask if the stub client has been initialized
        /// </summary>
        /// <returns></returns>
        bool isAlreadyInitialized();

        /// <summary>
        /// close
        /// </summary>
        void Close();

        /// <summary>
        /// abort
        /// </summary>
        void Abort();
    }
}
