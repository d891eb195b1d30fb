/*
 * Holds an answer string together with a dictionary of properties. The one-argument constructor
 * starts with an empty dictionary, while the other keeps a reference to the caller's dictionary.
 */
using System.Collections.Generic;
using System.ServiceModel.Channels;

namespace IBM.ServiceModel.Soa.Extension.answer {
    public class StubAnswer {
        Dictionary<string, string> properties;
        string answer;

        public StubAnswer(string answer) { 
            this.properties = new Dictionary<string, string>();
            this.answer = answer;
        }

        public StubAnswer(Dictionary<string, string> properties, string answer) {
            this.properties = properties;
            this.answer = answer;
        }

        public Dictionary<string, string> getProperties() { 
            return properties;
        }

        public string getAnswer() {
            return this.answer;
        }
    }
}
