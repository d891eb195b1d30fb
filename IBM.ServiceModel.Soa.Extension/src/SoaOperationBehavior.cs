/*
 * Operation behavior that replaces each client operation's formatter with a
 * soaClientMessageFormatter built around the previous one, and keeps every wrapper it makes. A
 * received value is read back by finding the first wrapper marked as used, calling reset on it and
 * returning its value.
 */
namespace IBM.ServiceModel.Soa.Extension {
	using System;
	using IBM.ServiceModel.Soa.Extension.Stub;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.Collections.Generic;

	/// <summary>
	/// An instance of this class will be added to the operation behavior
	/// hook. It will allow users to add custom formatters for messages.
	/// </summary>
	class SoaOperationBehavior : IOperationBehavior {
		/// <summary>
		/// Grows by one on each ApplyClientBehavior call; nothing in this class removes entries.
		/// </summary>
		private List<soaClientMessageFormatter> formatters = new List<soaClientMessageFormatter>();

        /// <summary>
        /// Needs at least one formatter marked as used; otherwise getUsedFormatter yields null.
        /// </summary>
        public string getReceivedValue()
        {
            return getUsedFormatter().getReceivedValue();
        }

       

        private string getReceivedMessage(ClientOperation clientOperation)
        {
            Logger.log("soaOperationBehavior: getReceivedMessage for "+clientOperation.Action);
            

            return getUsedFormatter().getReceivedValue();
        }



        /// <summary>
        /// Searches in the order the formatters were added. It calls reset on the first used one
        /// before returning it, and returns null when none has been used.
        /// </summary>
        private soaClientMessageFormatter getUsedFormatter()
        {
            foreach (soaClientMessageFormatter formatter in formatters)
            {
                Logger.log("soaOperationBehavior: searchFormatter"+formatter.hasBeenUsed());
                if (formatter.hasBeenUsed())
                {
                    formatter.reset();
                    return formatter;
                }
            }
            return null;
        }

		/**
		 * Not used
		 */
		public void AddBindingParameters( 
			OperationDescription operationDescription, 
			BindingParameterCollection bindingParameters ) { }

		/// <summary>
		/// Changes the receiving parameter for the operation.
		/// </summary>
		public void ApplyClientBehavior(
			OperationDescription operationDescription, 
			ClientOperation clientOperation ) 
		{
            Logger.log("soaOperationBehavior: apply formatter on "+clientOperation.Action);
            // The previous formatter goes into the wrapper's constructor, and the wrapper takes
            // its place on the operation.
            IClientMessageFormatter clientMessageFormatter = clientOperation.Formatter;
            soaClientMessageFormatter soaClientMessageFormatter =
                new soaClientMessageFormatter(clientMessageFormatter);
            clientOperation.Formatter = soaClientMessageFormatter;
            formatters.Add(soaClientMessageFormatter);
		}

		/**
		 * Not used
		 */
		public void ApplyDispatchBehavior( 
			OperationDescription operationDescription, 
			DispatchOperation dispatchOperation ) { }

		/**
		 * Not used
		 */
		public void Validate( 
			OperationDescription operationDescription ) { }
	}
}
