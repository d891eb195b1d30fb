using System.Collections.Generic;

namespace IBM.ServiceModel.Soa.Extension {
    /// <summary>
    /// Reads a transport or call property.
    /// </summary>
    public static class PropertiesUtil {
        /// <summary>
        /// The value stored under key, or null when there is none.
        /// </summary>
        public static string getProperty(string key, Dictionary<string, string> properties) {
            string value;
            return properties.TryGetValue(key, out value) ? value : null;
        }
    }
}
