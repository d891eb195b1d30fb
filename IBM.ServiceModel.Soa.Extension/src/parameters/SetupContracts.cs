/*
 * Registers the methods listed in the transport properties on the client, with their protection
 * levels and addressing actions. A contract-wide protection level is applied first. Methods are
 * then read from index 0 upward for as long as Method@i@SOAPAction exists. For each method, a
 * one-way flag and the count of earlier one-way methods are turned by MethodIndexer into the index
 * of an operation, and the SOAPAction is mapped to that operation's call. The same flag and count
 * go to AdressingTool.
 */
using System;
using System.Collections.Generic;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace IBM.ServiceModel.Soa.Extension.parameters {
    /// <summary>
    /// Registers the methods of the transport properties, Method@0@SOAPAction, Method@1@SOAPAction
    /// and on, on the stub client, with their addressing actions and protection levels.
    /// </summary>
    class SetupContracts {
        public static void initializeContext<TInterface>(SoaStub stb, Dictionary<string, string> TransportProperties) where TInterface : class {
            InterfaceStubs stub = stb.getStubImplementation();
            // The client must be a ClientBase<TInterface>; otherwise the cast gives null and
            // reading Endpoint throws.
            ContractDescription contract = (stub as ClientBase<TInterface>).Endpoint.Contract;
            string endPointLevel = PropertiesUtil.getProperty(PropertiesConstants.PROTECTION_LEVEL_ENDPOINT, TransportProperties);
            if (endPointLevel != null) {
                contract.ProtectionLevel = toProtectionLevel(endPointLevel);
            }
            bool isOneWayService = CallAccessTool.isOneWaySevice(TransportProperties);
            int counterOneWay = 0;
            // The loop stops at the first missing index. Given Method@0 and Method@2 without
            // Method@1, only method 0 is registered.
            for (int i = 0; CallAccessTool.containsPrefix(i, PropertiesConstants.SOAP_ACTION, TransportProperties); i++) {
                // A service-wide OneWay key makes every method one-way; otherwise only a method's
                // own Method@i@OneWay key does, whatever its value.
                bool isOneWay = isOneWayService || CallAccessTool.containsPrefix(i, PropertiesConstants.ONE_WAY, TransportProperties);
                // The call-map index is also the number in the name of the method's operation.
                int index = new MethodIndexer(isOneWay, MethodIndexer.FOR_CALL_MAP).getIndexforMethod(i, counterOneWay);
                stub.setMethodToCall(PropertiesUtil.getProperty(CallAccessTool.makePrefix(i) + PropertiesConstants.SOAP_ACTION, TransportProperties), stub.getCall(index));
                string level = PropertiesUtil.getProperty(CallAccessTool.makePrefix(i) + PropertiesConstants.PROTECTION_LEVEL, TransportProperties);
                if (level != null) {
                    // The operation is found by name, so index 3 means "testMe3"; if no operation
                    // has that name, Find gives null and setting the level throws.
                    contract.Operations.Find("testMe" + index).ProtectionLevel = toProtectionLevel(level);
                }
                AdressingTool.setAddressingActions<TInterface>(stb, TransportProperties, i, counterOneWay, isOneWay);
                // The counter is raised only after it has been used, so it holds the number of
                // one-way methods before i. For methods rr, ow, plain it is 0, 0, 1.
                if (isOneWay) {
                    counterOneWay++;
                }
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive against the three constants; any other text, an
        /// empty one included, throws.
        /// </summary>
        private static ProtectionLevel toProtectionLevel(string level) {
            switch (level) {
                case PropertiesConstants.PROTECTION_LEVEL_NONE: return ProtectionLevel.None;
                case PropertiesConstants.PROTECTION_LEVEL_SIGN: return ProtectionLevel.Sign;
                case PropertiesConstants.PROTECTION_LEVEL_ENCRYPTANDSIGN: return ProtectionLevel.EncryptAndSign;
            }
            throw new ArgumentException("Unknown protection level: " + level);
        }
    }
}
