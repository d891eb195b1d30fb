using IBM.ServiceModel.Soa.Extension;
using Xunit;
using static Tests.Services;

namespace Tests {
    public class OneWayTests {
        [Fact]
        public void aOneWayServiceSendsEachEnvelope() {
            // The OneWay key with an empty value still makes the whole service one-way, so both
            // methods send without awaiting a reply.
            SoaStub client = stub("EndPoint", "soap", "OneWay", "", "Method@0@SOAPAction", "http://ex/a", "Method@1@SOAPAction", "http://ex/b");
            foreach (string method in new[] { "a", "b" }) {
                // A wholly one-way service is expected to answer <message><sent/></message>, while
                // a single one-way method answers just <sent/>.
                Assert.Equal("<message><sent/></message>", call(client, soap11("<notify>" + method + "</notify>"), "SOAPAction", "http://ex/" + method).getAnswer());
                Assert.Equal("http://ex/" + method, Plain.last().Headers["SOAPAction"]);
                Assert.Contains("<s:Body><notify>" + method + "</notify></s:Body>", Plain.last().Body);
            }
            client.close();
        }

        [Fact]
        public void aOneWayMethodBesideARequestReplyOne() {
            // Only method 1 is one-way here, so method 0 still takes a reply.
            SoaStub client = stub("EndPoint", "soap", "Method@0@SOAPAction", "http://ex/rr", "Method@1@SOAPAction", "http://ex/ow", "Method@1@OneWay", "");
            Assert.Equal("<sent/>", call(client, soap11("<notify>ow</notify>"), "SOAPAction", "http://ex/ow").getAnswer());
            Assert.Equal("http://ex/ow", Plain.last().Headers["SOAPAction"]);
            Assert.Contains("<s:Body><notify>ow</notify></s:Body>", Plain.last().Body);
            Assert.Contains("<echo>rr</echo></echoResponse>", call(client, soap11("<echo>rr</echo>"), "SOAPAction", "http://ex/rr").getAnswer());
            client.close();
        }

        [Fact]
        public void eachMethodSendsItsOwnAddressingAction() {
            // Method 0 gives an Action and a Return-Action, method 1 is one-way with an Action,
            // and method 2 gives neither.
            SoaStub client = stub("EndPoint", "addressing",
                "Method@0@SOAPAction", "http://ex/rr", "Method@0@Action", "http://ex/act0", "Method@0@Return-Action", "http://ex/ret0",
                "Method@1@SOAPAction", "http://ex/ow", "Method@1@OneWay", "", "Method@1@Action", "http://ex/act1",
                "Method@2@SOAPAction", "http://ex/plain");
            // The service copies the WS-Addressing Action header it received into <action>, so
            // this shows what method 0 sent.
            Assert.Contains("<action>http://ex/act0</action>", call(client, soap12("<echo>0</echo>"), "SOAPAction", "http://ex/rr").getAnswer());
            Assert.Equal("<sent/>", call(client, soap12("<notify>1</notify>"), "SOAPAction", "http://ex/ow").getAnswer());
            // A one-way call gets no reply, so its Action header is checked in the recorded
            // request body.
            Assert.Contains(">http://ex/act1</a:Action>", Plain.last().Body);
            Assert.Contains("<action>http://soaTest2</action>", call(client, soap12("<echo>2</echo>"), "SOAPAction", "http://ex/plain").getAnswer());
            client.close();
        }
    }
}
