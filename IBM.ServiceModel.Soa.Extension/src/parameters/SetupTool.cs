/*
 * Prepares the client of one virtual user and, before each call, hands the call's data to a
 * SoaBehavior. initializeContext adds a SoaBehavior linked to the client to the endpoint. It
 * copies the endpoint's binding into a CustomBinding whose encoding element is wrapped for time
 * measuring. It then applies the credentials, the certificate policy and the time limit from the
 * transport properties. initializeCallContext gives the envelope, the SOAPAction and the
 * addressing action to the behavior that the client returns.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using IBM.ServiceModel.Soa.Extension.encoder;

namespace IBM.ServiceModel.Soa.Extension.parameters {
    /// <summary>
    /// Links a SoaBehavior to the stub client and applies the transport settings to the client;
    /// per call, hands the envelope and the actions to the behavior.
    /// </summary>
    class SetupTool {
        public static void initializeContext<TInterface>(SoaStub stb, Dictionary<string, string> TransportProperties) where TInterface : class {
            InterfaceStubs stub = stb.getStubImplementation();
            // The client must be a ClientBase<TInterface>; otherwise this gives null and the next
            // line but one throws.
            ClientBase<TInterface> client = stub as ClientBase<TInterface>;
            SoaBehavior behavior = new SoaBehavior();
            behavior.setLinkedTest(stub);
            client.Endpoint.Behaviors.Add(behavior);

            // The CustomBinding copy lets one element of the endpoint's binding be swapped, and
            // the copy then replaces the binding on the endpoint.
            CustomBinding binding = new CustomBinding(client.Endpoint.Binding);
            // If the binding has no encoding element, Find gives null, IndexOf gives -1 and the
            // assignment below throws.
            MessageEncodingBindingElement encoding = binding.Elements.Find<MessageEncodingBindingElement>();
            binding.Elements[binding.Elements.IndexOf(encoding)] = new TimeMeasureEncoderBindingElement(encoding);
            client.Endpoint.Binding = binding;

            string userName = PropertiesUtil.getProperty(PropertiesConstants.USER_NAME, TransportProperties);
            if (userName != null) {
                client.ClientCredentials.UserName.UserName = userName;
                // With a user name but no Password property, the password is set to null.
                client.ClientCredentials.UserName.Password = PropertiesUtil.getProperty(PropertiesConstants.PASSWORD, TransportProperties);
            }
            if (PropertiesUtil.getProperty(PropertiesConstants.PERMISSIVE_CERTIFICATS_POLICY, TransportProperties) != null) {
                // The callback is static, so from the first user that gives this property on,
                // every HTTPS connection in the process accepts any server certificate.
                ServicePointManager.ServerCertificateValidationCallback = delegate { return true; };
            }
            string timeOut = PropertiesUtil.getProperty(PropertiesConstants.TIME_OUT, TransportProperties);
            if (timeOut != null) {
                // Mono takes a call's time limit from the channel's OperationTimeout, not from the
                // binding's ReceiveTimeout.
                client.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(int.Parse(timeOut));
            }
        }

        public static void initializeCallContext<TInterface>(SoaStub stb, Dictionary<string, string> CallProperties, string xml) where TInterface : class {
            SoaBehavior behavior = stb.getStubImplementation().getBehavior();
            behavior.setXmlToSend(xml);
            // A key missing from the call properties is handed on as null.
            behavior.setSoapAction(PropertiesUtil.getProperty(PropertiesConstants.SOAP_ACTION, CallProperties));
            behavior.setAction(PropertiesUtil.getProperty(PropertiesConstants.ADDRESSING_CALL_ACTION, CallProperties));
        }
    }
}
