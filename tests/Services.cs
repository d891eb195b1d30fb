using System;
using System.Collections.Generic;
using IBM.ServiceModel.Soa.Extension;
using IBM.ServiceModel.Soa.Extension.answer;
using StandIns;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
    /// <summary>
    /// The service stand-ins at the ports of App.config, and SoaStub driven as Client.cs drives it.
    /// </summary>
    static class Services {
        public static readonly SoapService Plain = new SoapService(18731);
        public static readonly SoapService Secure = new SoapService(18732, SoapService.makeCertificate());
        public static readonly SoapService Auth = new SoapService(18733, null, "user:secret");

        // Without beforefieldinit the services start on the first call into this class, before a
        // test's first request, not on the first read of a field.
        static Services() { }

        public static string soap11(string body) {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>";
        }

        public static string soap12(string body) {
            return "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\"><s:Body>" + body + "</s:Body></s:Envelope>";
        }

        public static Dictionary<string, string> pairs(string[] keysAndValues) {
            Dictionary<string, string> properties = new Dictionary<string, string>();
            for (int i = 0; i < keysAndValues.Length; i += 2) {
                properties.Add(keysAndValues[i], keysAndValues[i + 1]);
            }
            return properties;
        }

        public static SoaStub stub(params string[] transportProperties) {
            SoaStub stub = new SoaStub();
            stub.setUpTransportProperties(pairs(transportProperties));
            return stub;
        }

        /// <summary>
        /// Like a CALL of Client.cs: the answer is read back after a failed call too.
        /// </summary>
        public static StubAnswer call(SoaStub stub, string envelope, params string[] callProperties) {
            stub.setUpCallProperties(pairs(callProperties));
            try {
                stub.call(envelope);
            } catch (Exception) {
            }
            return stub.getStubAnswer();
        }
    }
}
