/*
 * Holds the keys read from transport and call property dictionaries, the accepted protection level
 * values, and the internal numbers used to place method indexes. The numbering fields are static
 * rather than const, so the operations shift is computed from MAX_METHOD_COUNT when the type
 * initializes.
 */
namespace IBM.ServiceModel.Soa.Extension {
    using System;

    public static class PropertiesConstants {
        /*
         * Keywords
         */

        public const string RESPONSE_TIME = "ResponseTime";
        public const String ENDPOINT_NAME = "EndPoint";
        /// <summary>
        /// When this key is present in the transport properties, stubFactory returns neither an
        /// initializer nor a stub.
        /// </summary>
        public const String CALLBACK_SITE = "CallBack";
        /// <summary>
        /// This key and Return-Action are read under a per-method prefix, not at top level.
        /// </summary>
        public const String ADDRESSING_CALL_ACTION = "Action";
        public const String ADDRESSING_RECEPTION_ACTION = "Return-Action";
        public const string USER_NAME = "UserName";
        public const string PASSWORD = "Password";
        public const string SOAP_ACTION = "SOAPAction";
        public const string PERMISSIVE_CERTIFICATS_POLICY = "PermissiveCertificats";
        public const string TIME_OUT = "ReceiveTimeOut";
        public const String CLOSE = "Close";

        public const string PROTECTION_LEVEL       = "ProtectionLevel";
        public const string PROTECTION_LEVEL_ENDPOINT = "ProtectionLevelEndPoint";
        public const string PROTECTION_LEVEL_NONE    = "None";
        public const string PROTECTION_LEVEL_SIGN    = "Sign";
        public const string PROTECTION_LEVEL_ENCRYPTANDSIGN = "EncryptAndSign";

        /*
         * Utils
         */
        static internal string METHOD = "Method@";
        static internal string SEPARATOR_METHOD = "@";

        static internal string ONE_WAY = "OneWay";

        static internal string DEBUG = "Debug";

        /// <summary>
        /// SHIFT_ONE_WAY_OPERATIONS is derived as 96 - 5 = 91, so one-way operation positions start
        /// at 91, while one-way call-map indexes start at 100.
        /// </summary>
        static internal int MAX_METHOD_COUNT = 96;
        static internal int SHIFT_ONE_WAY = 100;
        static internal int SHIFT_ONE_WAY_OPERATIONS = MAX_METHOD_COUNT - 5;


    }
}
