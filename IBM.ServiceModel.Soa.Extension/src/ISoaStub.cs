using System.Collections.Generic;

namespace IBM.ServiceModel.Soa.Extension
{
	/// <summary>
	/// Interface which must be implemented to run in soaTest
	/// as a transport
	/// </summary>
	public interface ISoaStub
	{
		/// <summary>
		/// Call before everything
		/// </summary>
		/// <param name="TransportProperties">Tranport Properties will be set here</param>
		/// <remarks>
		/// Server: parameter and params transport
		/// Client: input and transport
		/// </remarks>
		void setUpTransportProperties(Dictionary<string, string> TransportProperties);

		/// <summary>
		/// Call after transport properties if they are relevant
		/// </summary>
		/// <param name="CallProperties">All Call Properties will be set here</param>
		/// <remarks>
		/// Server: parameter and params call
		/// Client: input and call
		/// </remarks>
		void setUpCallProperties(Dictionary<string, string> CallProperties);
		
		/// <summary>
		///  send the SOAP trafic to be called
		/// </summary>
		/// <param name="xml">SOAP Message</param>
        /// <returns>answer</returns>
        IBM.ServiceModel.Soa.Extension.answer.StubAnswer call(string xml);

        /// <summary>
        ///  send back a stubAnswer (soap, time and so on)
        /// </summary>
        /// <returns>stubAnswer</returns>
        IBM.ServiceModel.Soa.Extension.answer.StubAnswer getStubAnswer();

        /// <summary>
        /// an attempt to get the binding time
        /// </summary>
        /// <returns>time of the binding</returns>
        string getTimeForTransaction();
		
		/// <summary>
		/// Close channel
		/// </summary>
		void close();
	}
}
