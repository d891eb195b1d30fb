using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.ServiceModel;
using IBM.ServiceModel.Soa.Extension;
using IBM.ServiceModel.Soa.Extension.Stub;
using Xunit;
using static Tests.Services;

namespace Tests {
    public class TransportSettingsTests {
        /// <summary>
        /// Opens and closes a fresh stub per call, so settings never leak between calls.
        /// </summary>
        string echo(string text, params string[] transportProperties) {
            SoaStub client = stub(transportProperties);
            string answer = call(client, soap11("<echo>" + text + "</echo>"), "SOAPAction", "http://ex/rr").getAnswer();
            client.close();
            return answer;
        }

        string[] method = { "Method@0@SOAPAction", "http://ex/rr" };

        string[] with(params string[] properties) {
            string[] all = new string[properties.Length + method.Length];
            properties.CopyTo(all, 0);
            method.CopyTo(all, properties.Length);
            return all;
        }

        [Fact]
        public void userNameAndPasswordReachTheService() {
            Assert.Contains("<user>user</user>", echo("auth", with("EndPoint", "basicAuth", "UserName", "user", "Password", "secret")));
            // A wrong password must reach the service and come back as a 401 in the answer.
            Assert.Contains("401", echo("auth", with("EndPoint", "basicAuth", "UserName", "user", "Password", "wrong")));
        }

        [Fact]
        public void permissiveCertificatsAcceptsASelfSignedServer() {
            // ServerCertificateValidationCallback is process-wide, so it is cleared before the
            // default-validation check. It is cleared again at the end so whatever the permissive
            // setting left there does not carry into later tests.
            ServicePointManager.ServerCertificateValidationCallback = null;
            Assert.Contains("AuthenticationException", echo("https", with("EndPoint", "https")));
            Assert.Contains("<echo>https</echo>", echo("https", with("EndPoint", "https", "PermissiveCertificats", "")));
            ServicePointManager.ServerCertificateValidationCallback = null;
        }

        [Fact]
        public void receiveTimeOutEndsASlowerCall() {
            // The service delays of 100 and 3000 fall on either side of the 1000 receive timeout.
            SoaStub client = stub(with("EndPoint", "soap", "ReceiveTimeOut", "1000"));
            Assert.Contains("<echo>fast</echo>", call(client, soap11("<echo delay='100'>fast</echo>"), "SOAPAction", "http://ex/rr").getAnswer());
            Assert.Contains("TimeoutException", call(client, soap11("<echo delay='3000'>slow</echo>"), "SOAPAction", "http://ex/rr").getAnswer());
            client.close();
        }

        [Fact]
        public void protectionLevelsAreSetOnTheContractAndTheOperation() {
            SoaStub client = stub(with("EndPoint", "soap", "ProtectionLevelEndPoint", "Sign", "Method@0@ProtectionLevel", "EncryptAndSign"));
            // The underlying client is cast to ClientBase to read the contract description that
            // the properties configured.
            ClientBase<IStubTest> stubClient = (ClientBase<IStubTest>)client.getStubImplementation();
            Assert.Equal(ProtectionLevel.Sign, stubClient.Endpoint.Contract.ProtectionLevel);
            // Method@0 maps to operation testMe0. testMe1 got no level, so it reports none.
            Assert.Equal(ProtectionLevel.EncryptAndSign, stubClient.Endpoint.Contract.Operations.Find("testMe0").ProtectionLevel);
            Assert.False(stubClient.Endpoint.Contract.Operations.Find("testMe1").HasProtectionLevel);
            client.close();

            SoaStub wrong = new SoaStub();
            // An unknown level fails at setup. The loop then shows every later call on that stub
            // keeps answering the same error.
            Assert.Throws<ArgumentException>(() => wrong.setUpTransportProperties(pairs(with("EndPoint", "soap", "Method@0@ProtectionLevel", "Strong"))));
            for (int i = 0; i < 2; i++) {
                Assert.Contains("Unknown protection level: Strong", call(wrong, soap11("<echo/>"), "SOAPAction", "http://ex/rr").getAnswer());
            }
        }

        [Fact]
        public void debugPrintsTheExtensionLog() {
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(log);
            try {
                echo("soap", with("EndPoint", "soap"));
                // Without Debug, nothing is written to the console.
                Assert.Equal("", log.ToString());
                echo("soap", with("EndPoint", "soap", "Debug", ""));
                Assert.Contains("generatedClient: From Stub, get Methods to call for http://ex/rr", log.ToString());
            } finally {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void aCallBackSiteAnswersNotSupported() {
            SoaStub client = new SoaStub();
            // A CallBack property is refused at setup, and each later call repeats the refusal in
            // its answer.
            Assert.Throws<NotSupportedException>(() => client.setUpTransportProperties(pairs(with("CallBack", "http://localhost:1/callback"))));
            for (int i = 0; i < 2; i++) {
                Assert.Contains("NotSupportedException: A callback site is not supported", call(client, soap11("<echo/>"), "SOAPAction", "http://ex/rr").getAnswer());
            }
            client.close();
        }
    }
}
