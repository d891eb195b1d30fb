/*
 * Drives SoaStub's request-reply path against the Plain service. Each test builds a stub whose
 * transport properties bind method indexes to SOAPAction URIs, sends an envelope through
 * Services.call, and checks two things: what the service received, read through Plain.last() and
 * Plain.Requests, and the stub's answer text. Errors are read from that answer text, because call
 * swallows exceptions.
 */
using IBM.ServiceModel.Soa.Extension;
using IBM.ServiceModel.Soa.Extension.answer;
using Xunit;
using static Tests.Services;

namespace Tests {
    public class RequestReplyTests {
        SoaStub twoMethods() {
            return stub("EndPoint", "soap", "Method@0@SOAPAction", "http://ex/first", "Method@1@SOAPAction", "http://ex/second");
        }

        [Fact]
        public void eachSoapActionSendsItsEnvelopeAndAnswersTheReply() {
            SoaStub client = twoMethods();
            foreach (string method in new[] { "first", "second" }) {
                StubAnswer answer = call(client, soap11("<echo>" + method + " envelope</echo>"), "SOAPAction", "http://ex/" + method);
                Assert.Equal("http://ex/" + method, Plain.last().Headers["SOAPAction"]);
                Assert.Contains("<s:Body><echo>" + method + " envelope</echo></s:Body>", Plain.last().Body);
                Assert.Contains("<soapAction>http://ex/" + method + "</soapAction>", answer.getAnswer());
                Assert.Contains("<echo>" + method + " envelope</echo></echoResponse></s:Body></s:Envelope>", answer.getAnswer());
                // The answer's ResponseTime property must match the stub's own transaction time.
                Assert.Equal(client.getTimeForTransaction(), answer.getProperties()["ResponseTime"]);
            }
            client.close();
        }

        [Fact]
        public void aSoapActionThatNamesNoMethodAnswersAnError() {
            SoaStub client = twoMethods();
            int sent = Plain.Requests.Count;
            Assert.Contains("No method for the SOAPAction http://ex/none",
                call(client, soap11("<echo>x</echo>"), "SOAPAction", "http://ex/none").getAnswer());
            // An unchanged request count shows the unmatched action was rejected before anything
            // was sent.
            Assert.Equal(sent, Plain.Requests.Count);
            client.close();
        }

        [Fact]
        public void aMalformedEnvelopeAnswersAnErrorAndIsNotSent() {
            SoaStub client = twoMethods();
            int sent = Plain.Requests.Count;
            Assert.Contains("XmlException", call(client, "<s:Envelope><unclosed>", "SOAPAction", "http://ex/first").getAnswer());
            Assert.Equal(sent, Plain.Requests.Count);
            // The same stub is reused to show it still works after the XML error.
            Assert.Contains("<echo>next</echo>", call(client, soap11("<echo>next</echo>"), "SOAPAction", "http://ex/first").getAnswer());
            client.close();
        }

        [Fact]
        public void aSoapFaultAnswersItsReason() {
            SoaStub client = twoMethods();
            StubAnswer fault = call(client, soap11("<unknown/>"), "SOAPAction", "http://ex/first");
            Assert.Contains("FaultException", fault.getAnswer());
            Assert.Contains("Unknown element unknown", fault.getAnswer());
            // This call uses the other method, showing a fault on one call leaves the stub usable
            // for the next.
            Assert.Contains("<echo>next</echo>", call(client, soap11("<echo>next</echo>"), "SOAPAction", "http://ex/second").getAnswer());
            client.close();
        }
    }
}
