/*
 * Follows the same steps as the two-way initializer, typed to IStubTestOneWay: contracts, then
 * transport context at setup, then call context with its XML for each call.
 */
using System.Collections.Generic;
using IBM.ServiceModel.Soa.Extension.Stub;

namespace IBM.ServiceModel.Soa.Extension.parameters {
    class OneWayInitializer : Initializer {
        public void initializeTransport(SoaStub stb, Dictionary<string, string> TransportProperties) { 
           
            SetupContracts.initializeContext<IStubTestOneWay>(stb, TransportProperties);
            SetupTool.initializeContext<IStubTestOneWay>(stb, TransportProperties);

        }

        public void initializeCall(SoaStub stb, Dictionary<string, string> CallProperties, string xml) {
           
            SetupTool.initializeCallContext<IStubTestOneWay>(stb, CallProperties,xml);
        }
    }
}
