namespace IBM.ServiceModel.Soa.Extension {
	using System;
	using IBM.ServiceModel.Soa.Extension.Stub;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.IO;
    using System.Xml;
    using System.Xml.Linq;
    using System.Diagnostics;

	/// <summary>
	/// An instance of this class will be added to the inspector (standard) hook.
	/// It will allow custom soap actions to be added to the HTTP headers of the
	/// outgoing requests.
	/// </summary>
    internal class SoaBehaviorClientInspector :  IClientMessageInspector {
		private String soapAction;
        private String action;
        private Stopwatch sw = new Stopwatch();

        private string xml;

        public SoaBehaviorClientInspector() : base() {
            
        }

        public void setSoapAction(String soapAction) {
            Logger.log("soaBehaviorClientInspector: from Inspector V2 : The soap action has been set to "+soapAction);
            this.soapAction = soapAction;
        }
        public void setAction(String action) {
            Logger.log("soaBehaviorClientInspector: from Inspector V2 : The action has been set to " + action);
            this.action = action;
        }
        public void setXml(string xml) {
            this.xml = xml;
        }

        /// <summary>
        /// Replaces the whole outgoing body with the supplied XML while keeping the original
        /// message version, properties and addressing headers. XDocument.Parse throws when xml is
        /// null or malformed, so the XML must be set before any call is sent.
        /// </summary>
        private Message TransformMessageWithXml(Message oldMessage, string xml) {
            Logger.log("soaBehaviorClientInspector: Transform Message");
            Logger.log("soaBehaviorClientInspector: message Version before: " + oldMessage.Version);
            Message transformedMessage = null;
            // Buffering consumes the original message, so oldMessage must not be read again after
            // this point; only its headers and properties are used afterwards.
            MessageBuffer mb = oldMessage.CreateBufferedCopy(Int32.MaxValue);
            
            // 1-Read Message

            XDocument xdoc = XDocument.Parse(xml);
            // The original content is serialized into the stream only to be overwritten in step 2,
            // which empties the stream before saving the new document.
            System.Xml.XPath.XPathNavigator nav = mb.CreateNavigator();
            MemoryStream stream = new MemoryStream();
            XmlWriter xwriter = XmlWriter.Create(stream);
            nav.WriteSubtree(xwriter);
            xwriter.Flush();
            xwriter.Close();
            stream.Position = 0;

            // 2- Write the new content
            xwriter = XmlWriter.Create(stream);
            // Emptied, so that no byte of a longer original message stays after the new document.
            stream.SetLength(0);
            xdoc.Save(xwriter);
            xwriter.Flush();
            xwriter.Close();
            stream.Position = 0;

            // 3- apply parsed content
            // Default quotas apply to this reader, so very large or deeply nested XML can fail to
            // load even though the size limits passed to CreateMessage are Int32.MaxValue.
            XmlDictionaryReader xmlReader = XmlDictionaryReader.CreateTextReader(stream, new XmlDictionaryReaderQuotas());
            transformedMessage = Message.CreateMessage(xmlReader, Int32.MaxValue, oldMessage.Version);
            // Must run after CreateMessage because a message built from raw XML carries none of
            // the channel's addressing headers or transport properties.
            copyProperties(transformedMessage, oldMessage);

            return transformedMessage;
        }

        private void copyProperties(Message newMessage, Message oldMessage)
        {
            Logger.log("soaBehaviorClientInspector: Inspector new version: " + newMessage.Version);
            Logger.log("soaBehaviorClientInspector: Inspector copy msg action: " + oldMessage.Headers.Action);
            Logger.log("soaBehaviorClientInspector: Inspector copy msg to: " + oldMessage.Headers.To);
            Logger.log("soaBehaviorClientInspector: Inspector copy msg reply to: " + oldMessage.Headers.ReplyTo);

            // The HTTP request property is copied here, which is why addHeaders can find an
            // existing HttpRequestMessageProperty on the new message.
            newMessage.Properties.CopyProperties(oldMessage.Properties);
            newMessage.Headers.Action = oldMessage.Headers.Action;
            newMessage.Headers.To = oldMessage.Headers.To;
            newMessage.Headers.ReplyTo = oldMessage.Headers.ReplyTo;
            newMessage.Headers.RelatesTo = oldMessage.Headers.RelatesTo;
            newMessage.Headers.From = oldMessage.Headers.From;
            newMessage.Headers.FaultTo = oldMessage.Headers.FaultTo;
            Logger.log("soaBehaviorClientInspector: End copy properties");
        }

        /// <summary>
        /// Elapsed time covers send to reply only when one instance serves a single call at a time,
        /// because the stopwatch is shared by every call.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState) {
            sw.Stop();
            Logger.log("Client Inspector Stop "+Convert.ToString(sw.ElapsedMilliseconds));
        }

		/// <summary>
		///  This method is invoked by WCF when a request is ready to be sent to
		///  the service.
		/// </summary>
		/// <param name="request"> 
		///  The WCF request message. 
		/// </param>
		/// <param name="channel"> 
		///  The WCF IClientChannel used to communicate with the service. 
		/// </param>
		/// <returns> 
		///  The transformed request, passed to the AfterReceiveReply method
		///  as correlation state.
		/// </returns>
		public object BeforeSendRequest(ref Message request, IClientChannel channel) {
            // The transform must run before addHeaders, otherwise the SOAPAction header would be
            // set on the message that is being discarded.
            request = TransformMessageWithXml(request, this.xml);
            addHeaders(ref request);
            // Timing starts after the transform, so the XML rewrite is not counted in the logged
            // duration.
            sw.Reset();
            sw.Start();

            Logger.log("Client Inspector Start");
            return request;
        }

		/// <summary>
		/// Will add an HTTP Header outgoing with the soapAction field in arguments. 
		/// </summary>
		/// <param name="request">
		/// The WCF client request message.
		/// </param>
		protected void addHeaders(ref Message request) {
            Logger.log("soaBehaviorClientInspector: Inspector add header and soapaction: " + soapAction);

            // When no SOAP action is set, the HTTP SOAPAction header is left exactly as the
            // binding produced it.
            if (this.soapAction != null) {
                object property;
                if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property)) {
                    HttpRequestMessageProperty httpRequestMessageProperty = property as HttpRequestMessageProperty;
                    if (httpRequestMessageProperty != null) {
                        Logger.log("soaBehaviorClientInspector: Soap Action set into existing header");
                        httpRequestMessageProperty.Headers["SOAPAction"] = this.soapAction;
                        DebugTool.debugHttp(httpRequestMessageProperty);
                    } else {
                        Logger.log("soaBehaviorClientInspector: Http Request Message is null");
                    }
                } else {
                    Logger.log("soaBehaviorClientInspector: No message properties");
                    HttpRequestMessageProperty httpRequestMessageProperty = new HttpRequestMessageProperty();
                    httpRequestMessageProperty.Headers.Add("SOAPAction", this.soapAction);
                    request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestMessageProperty);
                    DebugTool.debugHttp(httpRequestMessageProperty);
                }
            }
            else {
                Logger.log("soaBehaviorClientInspector: Soap Action is null");
            }
       }
	}
}
