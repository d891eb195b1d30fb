/*
 * Builds one virtual user's client from the transport properties and sends each envelope it is
 * given through the method that the call's SOAPAction selects. setUpTransportProperties switches
 * tracing on, gets the client and an initializer from stubFactory, and lets the initializer
 * prepare the transport. If the client is null or the initializer fails, the exception is kept and
 * thrown again by every later call. call lets the initializer prepare the envelope, looks up the
 * method, times it, and returns a StubAnswer carrying a ResponseTime property. setUpCallProperties
 * must come first, or the SOAPAction is looked up in an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using IBM.ServiceModel.Soa.Extension.Stub;
using IBM.ServiceModel.Soa.Extension.answer;
using IBM.ServiceModel.Soa.Extension.parameters;

namespace IBM.ServiceModel.Soa.Extension {
    /// <summary>
    /// The transport of one virtual user: a stub client built from the transport properties, which
    /// sends each given envelope through the method that its SOAPAction names.
    /// </summary>
    public class SoaStub : ISoaStub {
        private InterfaceStubs stub;
        private Initializer initializer;
        private Dictionary<string, string> callProperties = new Dictionary<string, string>();
        private StubAnswer stubAnswer;
        /// <summary>
        /// Whole milliseconds of the last method call that returned; a call that fails before the
        /// stopwatch is read leaves the previous value.
        /// </summary>
        private long time;
        private Exception setUpError;

        public InterfaceStubs getStubImplementation() {
            return stub;
        }

        public void setUpTransportProperties(Dictionary<string, string> TransportProperties) {
            // Only the presence of the key counts, so even an empty value turns tracing on.
            Logger.setDebug(PropertiesUtil.getProperty(PropertiesConstants.DEBUG, TransportProperties) != null);
            stub = stubFactory.createStub(TransportProperties);
            initializer = stubFactory.getInitializer(TransportProperties);
            try {
                if (stub == null) {
                    // A null client is turned into an exception inside the try, so it is kept in
                    // setUpError like an initializer failure.
                    throw new NotSupportedException("A callback site is not supported");
                }
                initializer.initializeTransport(this, TransportProperties);
            } catch (Exception e) {
                // Kept, so that each call on this stub answers it.
                setUpError = e;
                throw;
            }
        }

        public void setUpCallProperties(Dictionary<string, string> CallProperties) {
            // The dictionary is kept by reference, not copied, so later changes the caller makes
            // to it are seen by the next call.
            callProperties = CallProperties;
        }

        /// <summary>
        /// A failed call keeps an answer holding the exception text, then throws.
        /// </summary>
        public StubAnswer call(string xml) {
            try {
                if (setUpError != null) {
                    throw setUpError;
                }
                initializer.initializeCall(this, callProperties, xml);
                string soapAction = PropertiesUtil.getProperty(PropertiesConstants.SOAP_ACTION, callProperties);
                CallStubMethod method = soapAction == null ? null : stub.getMethodToCall(soapAction);
                if (method == null) {
                    throw new ArgumentException("No method for the SOAPAction " + soapAction);
                }
                Stopwatch sw = Stopwatch.StartNew();
                string answer = method.callmethod();
                // Only the method's own call is timed; preparing the call is left out. A call
                // taking 1.8 ms is stored as 1.
                time = sw.ElapsedMilliseconds;
                Dictionary<string, string> properties = new Dictionary<string, string>();
                properties.Add(PropertiesConstants.RESPONSE_TIME, getTimeForTransaction());
                stubAnswer = new StubAnswer(properties, answer);
            } catch (Exception e) {
                // The answer holds the type and message, for example "System.ArgumentException: No
                // method for the SOAPAction x", followed by each inner exception after " ---> ".
                stubAnswer = new StubAnswer(ExceptionTool.getException(e));
                Logger.log("soaStub: " + stubAnswer.getAnswer());
                // Rethrowing with throw; keeps the original stack trace; getStubAnswer still gives
                // the failure text afterwards.
                throw;
            }
            return stubAnswer;
        }

        public StubAnswer getStubAnswer() {
            return stubAnswer;
        }

        public string getTimeForTransaction() {
            return Convert.ToString(time);
        }

        public void close() {
            // The null check lets close run after a setup that produced no client.
            if (stub != null) {
                stub.Close();
            }
        }
    }
}
