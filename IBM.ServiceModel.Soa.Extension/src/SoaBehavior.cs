/*
 * Endpoint behavior that wires a client runtime to send caller-supplied XML with chosen SOAPAction
 * and Action values, and to read back a received value. ApplyClientBehavior adds two channel
 * helpers and reuses or creates one SoaBehaviorClientInspector loaded with the stored settings. It
 * also attaches one shared SoaOperationBehavior to every contract operation, which wraps each
 * operation's formatter. The setters keep their values so they can be copied into the inspector
 * once it exists, and they update the inspector directly after that.
 */
namespace IBM.ServiceModel.Soa.Extension {
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using IBM.ServiceModel.Soa.Extension.encoder;
    using IBM.ServiceModel.Soa.Extension.Stub;

    /// <summary>
    /// An instance of this class is meant to be added to the endpoint behavior
    /// hook when a consumer wants to be able to send custom soap actions.
    /// </summary>
    public class SoaBehavior : IEndpointBehavior {
        private InterfaceStubs test;
        private SoaBehaviorClientInspector inspector;
        private SoaOperationBehavior operationBehavior = null;
        private string xml;

        private string soapAction;
        private string action;

        /// <summary>
        /// Also registers this behavior with the stub, so each side holds a reference to the other.
        /// </summary>
        public void setLinkedTest(InterfaceStubs test) {
            this.test = test;
            test.setBehavior(this);
        }

        public void setXmlToSend(string xml) {
            this.xml = xml;
            if(inspector != null) {
                inspector.setXml(xml);
            }
        }
        public void setSoapAction(string soapAction) {
            this.soapAction = soapAction;
            if (inspector != null) {
                inspector.setSoapAction(soapAction);
            }
        }

        public void setAction(string action) {
            this.action = action;
            if (inspector != null) {
                inspector.setAction(action);
            }
        }
        /// <summary>
        /// Works only after ApplyClientBehavior has created the operation behavior. It returns the
        /// value of the first formatter marked as used and clears that mark.
        /// </summary>
        public String getReceivedValue() {
            return operationBehavior.getReceivedValue();
        }
  
        /**
         * Not Used
         */
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) {
            
            // These two helpers are added on every call, whereas the SOA inspector is added only
            // when none is present yet.
            clientRuntime.MessageInspectors.Add(new channel.MessageInspector());
            clientRuntime.ChannelInitializers.Add(new channel.ChannelInitializer());

            // An inspector already in the runtime is reused and refreshed with the current
            // settings, so applying the behavior again still leaves a single inspector.
            SoaBehaviorClientInspector ins = getOrCreateSoaInspector(clientRuntime);
            ins.setXml(xml);
            ins.setSoapAction(this.soapAction);
            ins.setAction(this.action);
            inspector = ins;
            if (!containsInspector(clientRuntime)) {
                Logger.log("soaBehavior add Inspector");
                clientRuntime.MessageInspectors.Add(ins);
            }

            // One operation behavior is shared by all operations, so its formatter list collects
            // one wrapped formatter per operation.
            if (operationBehavior == null)
                operationBehavior = new SoaOperationBehavior();
            foreach (var operation in endpoint.Contract.Operations) {
                Logger.log("soaBehavior: add operation behavior "+operation.Name);
                // A second run on the same contract finds the behavior there already.
                if (!operation.Behaviors.Contains(typeof(SoaOperationBehavior)))
                    operation.Behaviors.Add(operationBehavior);
                // Mono builds the client operations and applies their behaviors before the
                // endpoint behaviors, so the shared operation behavior is applied here.
                ClientOperation clientOperation = clientRuntime.Operations[operation.Name];
                operationBehavior.ApplyClientBehavior(operation, clientOperation);
                // Mono calls no message inspector for a one-way request: its formatter calls it.
                if (operation.IsOneWay)
                    ((soaClientMessageFormatter)clientOperation.Formatter).oneWayInspector = ins;
                }
        }

        /// <summary>
        /// Matches by type, so any SoaBehaviorClientInspector counts, not only the one held in the
        /// inspector field.
        /// </summary>
        private static bool containsInspector(ClientRuntime client) {
            var inspecList = client.MessageInspectors.GetEnumerator();
            IClientMessageInspector insp = inspecList.Current;
            if (insp is SoaBehaviorClientInspector) {
                return true;
            }
            while (inspecList.MoveNext()) {
                insp = inspecList.Current;
                if (insp is SoaBehaviorClientInspector) {
                    return true;
                }
            }
                return false;
        }

        /// <summary>
        /// Returns an existing SoaBehaviorClientInspector from the runtime, or a new one that is
        /// not added yet. The caller adds it only when containsInspector finds none.
        /// </summary>
        private static SoaBehaviorClientInspector getOrCreateSoaInspector(ClientRuntime client) {
            var inspecList = client.MessageInspectors.GetEnumerator();
            IClientMessageInspector insp = inspecList.Current;
            if (insp is SoaBehaviorClientInspector) {
                return (SoaBehaviorClientInspector)insp;
            }
            while (inspecList.MoveNext()) {
                insp = inspecList.Current;
                if (insp is SoaBehaviorClientInspector) {
                    return (SoaBehaviorClientInspector)insp;
                }
            }

            return new SoaBehaviorClientInspector();
        }
        /** 
         * Not used
         */
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        /**
         * Not used
         */
        public void Validate(ServiceEndpoint endpoint) { }
    }
}
