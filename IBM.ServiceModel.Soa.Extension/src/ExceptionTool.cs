using System;

namespace IBM.ServiceModel.Soa.Extension {
    /// <summary>
    /// Text of an exception as it is answered to the workbench: its type and message, then those
    /// of each inner exception.
    /// </summary>
    public static class ExceptionTool {
        public static string getException(Exception e) {
            string text = e.GetType().FullName + ": " + e.Message;
            if (e.InnerException != null) {
                text = text + " ---> " + getException(e.InnerException);
            }
            return text;
        }
    }
}
