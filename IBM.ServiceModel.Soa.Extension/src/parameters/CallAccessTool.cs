using System.Collections.Generic;

namespace IBM.ServiceModel.Soa.Extension.parameters {
    /// <summary>
    /// Names of the per-method transport properties: Method@&lt;i&gt;@&lt;key&gt;.
    /// </summary>
    class CallAccessTool {
        public static string makePrefix(int indexMethod) {
            return PropertiesConstants.METHOD + indexMethod + PropertiesConstants.SEPARATOR_METHOD;
        }

        public static bool containsPrefix(int indexMethod, string key, Dictionary<string, string> properties) {
            return properties.ContainsKey(makePrefix(indexMethod) + key);
        }

        /// <summary>
        /// The OneWay property, whatever its value, makes the whole service one-way.
        /// </summary>
        public static bool isOneWaySevice(Dictionary<string, string> properties) {
            return properties.ContainsKey(PropertiesConstants.ONE_WAY);
        }
    }
}
