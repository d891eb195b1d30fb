using System;

namespace IBM.ServiceModel.Soa.Extension.Stub {
    /// <summary>
    /// Trace of the extension: a line reaches the console only when the Debug transport property
    /// has been given.
    /// </summary>
    public static class Logger {
        private static bool debug = false;

        public static void setDebug(bool on) {
            debug = on;
        }

        public static void log(string message) {
            if (debug) {
                Console.WriteLine(message);
            }
        }
    }
}
