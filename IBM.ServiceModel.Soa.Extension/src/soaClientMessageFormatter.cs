namespace IBM.ServiceModel.Soa.Extension {
	using System.ServiceModel.Channels;
	using System.ServiceModel.Dispatcher;
	using System.Text;
	using System.Xml;

	/// <summary>
	/// Wraps the formatter of an operation: the request is serialized by the wrapped formatter,
	/// and the reply is handed back whole, as the text of its envelope.
	/// </summary>
	class soaClientMessageFormatter : IClientMessageFormatter {
		private IClientMessageFormatter formatter;
		private bool used = false;
		private string receivedValue;

		/// <summary>
		/// Mono calls no message inspector for a one-way request; when set, this one is called here.
		/// </summary>
		internal IClientMessageInspector oneWayInspector;

		public soaClientMessageFormatter(IClientMessageFormatter formatter) {
			this.formatter = formatter;
		}

		public bool hasBeenUsed() {
			return used;
		}

		public void reset() {
			used = false;
		}

		public string getReceivedValue() {
			return receivedValue;
		}

		public Message SerializeRequest(MessageVersion messageVersion, object[] parameters) {
			Message request = formatter.SerializeRequest(messageVersion, parameters);
			if (oneWayInspector != null) {
				oneWayInspector.BeforeSendRequest(ref request, null);
			}
			return request;
		}

		public object DeserializeReply(Message message, object[] parameters) {
			StringBuilder text = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true })) {
				message.WriteMessage(writer);
			}
			receivedValue = text.ToString();
			used = true;
			return receivedValue;
		}
	}
}
