/*
 * Wraps one stub method under an id, so callers can run it without knowing whether it came from
 * the request-reply client or the one-way client; each constructor stores one delegate and leaves
 * the other null.
 */
namespace IBM.ServiceModel.Soa.Extension.parameters
{
    public class CallStubMethod
    {
        private IBM.ServiceModel.Soa.Extension.Stub.StubClientTestOneWay.callStub stubcow;
        private IBM.ServiceModel.Soa.Extension.Stub.StubClientTest.callStub stubc;
        private string id;

        public string getId()
        {
            return id;
        }

        public CallStubMethod(string id, IBM.ServiceModel.Soa.Extension.Stub.StubClientTestOneWay.callStub stubow)
        {
            this.stubc = null;
            this.stubcow = stubow;
            this.id = id;
        }

        public CallStubMethod(string id, IBM.ServiceModel.Soa.Extension.Stub.StubClientTest.callStub stubc)
        {
            this.stubc = stubc;
            this.stubcow = null;
            this.id = id;
        }

        /// <summary>
        /// Runs whichever delegate the constructor set. For example, getCall(100) on the one-way
        /// client wraps oneWay0, so this call sends testMe100 and returns the fixed sent message.
        /// </summary>
        public string callmethod()
        {
            if (this.stubc != null)
            {
                return this.stubc();
            }
            else
            {
                return this.stubcow();
            }

        }
    }
}
