/*
 * Initializer for two-way services, typed to IStubTest. At transport setup it sets up contracts
 * and then the transport context. For each call it sets the call context together with the XML to
 * send.
 */
using System.Collections.Generic;

namespace IBM.ServiceModel.Soa.Extension.parameters {
    class CommonInitializer : Initializer {
        public void initializeTransport(SoaStub stb, Dictionary<string, string> TransportProperties) {
           
            SetupContracts.initializeContext<IBM.ServiceModel.Soa.Extension.Stub.IStubTest>(
                stb, TransportProperties);
            SetupTool.initializeContext<IBM.ServiceModel.Soa.Extension.Stub.IStubTest>(stb,TransportProperties);
        }

        public void initializeCall(SoaStub stb, Dictionary<string, string> CallProperties, string xml) {
           
            SetupTool.initializeCallContext<IBM.ServiceModel.Soa.Extension.Stub.IStubTest>(stb, CallProperties,xml);
        }
    }
}
