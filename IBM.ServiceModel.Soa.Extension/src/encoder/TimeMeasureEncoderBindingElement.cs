/*
 * Wraps a binding's message encoding element so that the encoder it produces is wrapped in a
 * TimeMeasureEncoder. Every setting and query is passed through to the inner element.
 * BuildChannelFactory puts this element into the binding parameters, where the transport below
 * looks for the encoding element to use. The transport then calls CreateMessageEncoderFactory
 * here, and so gets the inner factory's encoder wrapped.
 */
using System.ServiceModel.Channels;

namespace IBM.ServiceModel.Soa.Extension.encoder {
    /// <summary>
    /// Stands in a binding for the message encoding element that it wraps, and gives its encoder
    /// wrapped in a TimeMeasureEncoder.
    /// </summary>
    class TimeMeasureEncoderBindingElement : MessageEncodingBindingElement {
        /// <summary>
        /// This element keeps no settings of its own; everything lives on the inner element.
        /// </summary>
        private readonly MessageEncodingBindingElement innerBindingElement;

        public TimeMeasureEncoderBindingElement(MessageEncodingBindingElement innerBindingElement) {
            this.innerBindingElement = innerBindingElement;
        }

        public override MessageVersion MessageVersion {
            get { return innerBindingElement.MessageVersion; }
            // The version is written to the inner element, so a factory created afterwards uses
            // the new value.
            set { innerBindingElement.MessageVersion = value; }
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory() {
            return new TimeMeasureEncoderFactory(this, innerBindingElement.CreateMessageEncoderFactory());
        }

        public override BindingElement Clone() {
            // The inner element is cloned as well, so a clone and its original never share one
            // inner element.
            return new TimeMeasureEncoderBindingElement((MessageEncodingBindingElement)innerBindingElement.Clone());
        }

        public override T GetProperty<T>(BindingContext context) {
            return innerBindingElement.GetProperty<T>(context);
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context) {
            // Adding this wrapper rather than the inner element is what makes the transport get
            // its encoder factory from this class.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        private class TimeMeasureEncoderFactory : MessageEncoderFactory {
            private readonly MessageEncoder encoder;
            private readonly MessageVersion messageVersion;

            public TimeMeasureEncoderFactory(TimeMeasureEncoderBindingElement bindingElement, MessageEncoderFactory innerFactory) {
                // One wrapped encoder is built per factory and returned for every message that the
                // factory encodes.
                encoder = new TimeMeasureEncoder(bindingElement, innerFactory.Encoder);
                messageVersion = innerFactory.MessageVersion;
            }

            public override MessageEncoder Encoder {
                get { return encoder; }
            }

            public override MessageVersion MessageVersion {
                get { return messageVersion; }
            }
        }
    }
}
