/*
 * Chooses the initializer and the stub class from transport properties. Both methods return null
 * when a CallBack entry is present. They pick the one-way variant when CallAccessTool reports a
 * one-way service, and the two-way variant otherwise.
 */
using System.Collections.Generic;
using IBM.ServiceModel.Soa.Extension.Stub;

namespace IBM.ServiceModel.Soa.Extension.parameters {
     class stubFactory {
         public static Initializer getInitializer(Dictionary<string, string> TransportProperties) {
             if (PropertiesUtil.getProperty(PropertiesConstants.CALLBACK_SITE, TransportProperties) != null) { 
                        return null;
             }
             if (CallAccessTool.isOneWaySevice(TransportProperties)) {
                 return new OneWayInitializer();
             }
             else {
                 return new CommonInitializer();
             }
        }


        /// <summary>
        /// Repeats getInitializer's CallBack and one-way tests, so the same properties give a
        /// one-way stub exactly when they give the one-way initializer. The EndPoint value goes to
        /// the stub constructor when it is set; otherwise the parameterless constructor is used.
        /// </summary>
        public static InterfaceStubs createStub(Dictionary<string, string> TransportProperties) { 
            if (PropertiesUtil.getProperty(PropertiesConstants.CALLBACK_SITE, TransportProperties) != null) { 
                        return null;
            }
             if (CallAccessTool.isOneWaySevice(TransportProperties)) {
                 string endpoint = PropertiesUtil.getProperty(PropertiesConstants.ENDPOINT_NAME, TransportProperties);
                 if (endpoint != null) { 
                    return new StubClientTestOneWay(endpoint);
                 }
                 else { 
                    return new StubClientTestOneWay();
                 }
             }
             else {
                 string endpoint =  PropertiesUtil.getProperty(PropertiesConstants.ENDPOINT_NAME, TransportProperties);
                 if(endpoint != null) { 
                    return new StubClientTest(endpoint);
                 }
                 else { 
                    return new StubClientTest();
                 }
             }
        }
    }
}
