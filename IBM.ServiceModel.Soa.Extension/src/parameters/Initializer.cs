/*
 * Declares an internal contract for configuring a SoaStub from transport properties and,
 * separately, from call properties plus an XML string.
 */
using System.Collections.Generic;

namespace IBM.ServiceModel.Soa.Extension.parameters
{
    internal interface Initializer
    {
        
        void initializeTransport(SoaStub stb,
               Dictionary<string, string> TransportProperties);

        void initializeCall(SoaStub stb,
               Dictionary<string, string> CallProperties,
               string xml);
    }
}
