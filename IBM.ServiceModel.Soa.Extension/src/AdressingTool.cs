/*
 * Rewrites the request and reply actions of one contract operation on a stub's client, using
 * values from transport properties. The public entry goes on only when an Action entry exists
 * under the method's prefix. It turns the method index into a position in the sorted operation
 * list through MethodIndexer, then reads the Action and Return-Action values. The innermost
 * overload orders the contract's operations by the number in their names and picks the operation
 * at that position. It replaces that operation's message descriptions with a request carrying the
 * call action and, when one is given, a reply carrying the return action.
 */
using System;
using IBM.ServiceModel.Soa.Extension.Stub;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using System.ServiceModel.Dispatcher;
using IBM.ServiceModel.Soa.Extension.encoder;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using IBM.ServiceModel.Soa.Extension.parameters;
using IBM.ServiceModel.Soa.Extension.answer;

namespace IBM.ServiceModel.Soa.Extension {
    class AdressingTool {

        /// <summary>
        /// Only logs when the properties hold no Action entry for this method's prefix.
        /// counterOneWay matters only when isOneWay is true: the position is then counterOneWay
        /// plus the operations shift, not indexMethod.
        /// </summary>
        internal static void setAddressingActions<TInterface>(SoaStub clientSoa,
                                         Dictionary<string, string> TransportProperties,
                                         int indexMethod,
                                         int counterOneWay,
                                         bool isOneWay) where TInterface : class {
            Logger.log("adressing Tool: setup for " +indexMethod+" "+counterOneWay+" "+isOneWay);
            if (CallAccessTool.containsPrefix(indexMethod, PropertiesConstants.ADDRESSING_CALL_ACTION, TransportProperties)) {
                MethodIndexer methodIndexer = new MethodIndexer(isOneWay, MethodIndexer.FOR_OPERATIONS_MAP);
                // The stub implementation is cast with as, so it has to be a ClientBase of the
                // same TInterface. The last argument is a position in the sorted operation list,
                // not the method index.
                setAdressingActions<TInterface>((clientSoa.getStubImplementation() as ClientBase<TInterface>), TransportProperties, indexMethod, methodIndexer.getIndexforMethod(indexMethod, counterOneWay));
            }
            else {
                Logger.log("adressing Tool: no adressing info");
            }
        }

        private static void setAdressingActions<TInterface>(ClientBase<TInterface> client,
                                 Dictionary<string,string> TransportProperties,
                                 int indexMethod,
                                 int indexMapBinding) where TInterface : class {
            // Both keys share the prefix built from indexMethod. If the Return-Action lookup
            // yields null, the chosen operation is left with a request message only.
            setAdressingActions(client, PropertiesUtil.getProperty(CallAccessTool.makePrefix(indexMethod) + PropertiesConstants.ADDRESSING_CALL_ACTION, TransportProperties),
                PropertiesUtil.getProperty(CallAccessTool.makePrefix(indexMethod) + PropertiesConstants.ADDRESSING_RECEPTION_ACTION, TransportProperties),
                indexMapBinding);
        }
        private static void setAdressingActions<TInterface>(ClientBase<TInterface> client, String inStr, String outStr, int index) where TInterface : class {
            Logger.log("adressingTool: "+client.ChannelFactory.Endpoint.Contract.ProtectionLevel);

            int counter = 0;
            // Operations are keyed through the numeric Comparer, so positions follow the number in
            // each name rather than string order. A name that does not reduce to an integer makes
            // Int32.Parse throw, and two names with the same number make SortedList.Add throw.
            SortedList<string, OperationDescription> list = new SortedList<string, OperationDescription>(new Comparer());
            foreach (var op in client.ChannelFactory.Endpoint.Contract.Operations) {
                list.Add(op.Name, op);
            }

            foreach (var op in list.Values) {
                Logger.log("adressing Tool: sorted bis " + op.Name);
            }
            // Walks to the operation at position index. If index is not below the operation count,
            // the loop just ends and nothing is changed.
            foreach (var op in list.Values) {
                Logger.log("adressing Tool: search method " + op.Name+" "+counter);
                if (counter == index) { 
                    Logger.log("adressing Tool: index used for adressing actions "+index+" action "+inStr);
                    Logger.log("adressing Tool: contract Name " + op.Name);

                    Logger.log("adressing Tool: contract Protection Level " + op.ProtectionLevel);
                    // The old input and output descriptions are dropped, so the operation carries
                    // exactly the new actions and nothing else.
                    op.Messages.Clear();

                    MessageDescription messageDescIn = new MessageDescription(inStr, MessageDirection.Input);
                    setRequestFlag(messageDescIn);
                    op.Messages.Add(messageDescIn);

                    if (outStr != null) {
                        Logger.log("adressing Tool: answer action "+outStr);
                        MessageDescription messageDescOut = new MessageDescription(outStr, MessageDirection.Output);
                        op.Messages.Add(messageDescOut);
                    }else {
                        Logger.log("adressing Tool: no answer action");
                    }
                    break;
                }
                counter++;
            }

            // The same rewrite runs on the client's Endpoint contract, with a fresh sorted list
            // and the counter reset. Both descriptions then end up with the same actions at the
            // same position.
            counter = 0;
            SortedList<string, OperationDescription> listDest = new SortedList<string, OperationDescription>(new Comparer());
            foreach (var op in client.Endpoint.Contract.Operations) {
                listDest.Add(op.Name ,op);
            }
            
            foreach (var op in listDest.Values) { 
                if (counter == index) {
                    Logger.log("adressing Tool: loop operation description contract Name " +op.Name);

                    Logger.log("adressing Tool: loop operation description contract Protection Level " + op.ProtectionLevel);
                   op.Messages.Clear(); 
        
                    MessageDescription messageDescIn = new MessageDescription(inStr, MessageDirection.Input);
                    setRequestFlag(messageDescIn);
                    op.Messages.Add(messageDescIn);

                    if (outStr != null) {
                        Logger.log("adressing Tool: answer action "+outStr);
                        MessageDescription messageDescOut = new MessageDescription(outStr, MessageDirection.Output);
                        op.Messages.Add(messageDescOut);
                    }
                    break;
                }
                counter++;
            }
        }


        /// <summary>
        /// Mono's request formatter looks for the input message by an internal IsRequest flag, which
        /// the public constructor of MessageDescription leaves unset.
        /// </summary>
        private static void setRequestFlag(MessageDescription messageDescIn) {
            PropertyInfo isRequest = typeof(MessageDescription).GetProperty("IsRequest", BindingFlags.NonPublic | BindingFlags.Instance);
            if (isRequest != null) {
                isRequest.SetValue(messageDescIn, true, null);
            }
        }

        /// <summary>
        /// Puts names such as testMe3 and testMe12 in the order 3, 12, where plain string order
        /// would put testMe12 first. Every testMe substring is removed and the rest is parsed as an
        /// integer. Equal numbers compare as 0, and a smaller number gives a negative result.
        /// </summary>
        private class Comparer : IComparer<string>
        {
            public int Compare(string x, string y) { 
                x = x.Replace("testMe", "");
                y = y.Replace("testMe", "");
                int i = Int32.Parse(x);
                int j = Int32.Parse(y);
                if (i == j)
                    return 0;
                else if (i < j)
                    return -11;
                else
                    return 1;
            }

        }
    }
}
