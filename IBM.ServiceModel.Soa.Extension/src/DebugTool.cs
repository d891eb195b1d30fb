/*
 * Writes every header of an HTTP request property to the log, each key followed by its values on
 * tab-indented lines; a null property logs nothing.
 */
using System.ServiceModel.Channels;
using IBM.ServiceModel.Soa.Extension.Stub;
using System.ServiceModel;
using System.ServiceModel.Description;
using IBM.ServiceModel.Soa.Extension.encoder;
using IBM.ServiceModel.Soa.Extension.parameters;

namespace IBM.ServiceModel.Soa.Extension {
    class DebugTool {

        /// <summary>
        /// The client inspector calls this right after it sets the SOAPAction header, so the log
        /// shows the headers as they stand at that point.
        /// </summary>
        public static void debugHttp(HttpRequestMessageProperty httpRequestMessage) { 
            if(httpRequestMessage != null ) { 
                System.Net.WebHeaderCollection headers = httpRequestMessage.Headers;
                for(int i = 0; i< headers.Count; i++) {
                    string key = headers.GetKey(i);
                    // GetValues can return null for a key: it has no value to log then.
                    string[] values = headers.GetValues(key);
                    if (values != null && values.Length > 0) {
                        Logger.log("debugTool: The values of header are : " + key);
                        for (int j = 0; j < values.Length; j++) {
                            Logger.log("\t" + values[j]);
                        }
                    }
                    else Logger.log("debugTool: There is no value associated with the header");
                }
            }
        }
    }
}
