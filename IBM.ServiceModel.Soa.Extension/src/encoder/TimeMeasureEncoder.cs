/*
 * Message encoder that wraps another encoder, forwards every operation to it, and logs the time
 * from writing a buffered request to reading a buffered reply. The stopwatch is restarted in the
 * buffered WriteMessage and stopped in the buffered ReadMessage; the stream overloads pass through
 * without touching it. Content type, media type and message version all come from the inner
 * encoder.
 */
using System;
using IBM.ServiceModel.Soa.Extension.Stub;
using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Diagnostics;

namespace IBM.ServiceModel.Soa.Extension.encoder {
    class TimeMeasureEncoder : MessageEncoder {
        private readonly TimeMeasureEncoderBindingElement bindingElement;
        private readonly MessageEncoder innerEncoder;

        /// <summary>
        /// One stopwatch per encoder. Each buffered write resets it, so the logged time runs from
        /// the latest write to the next buffered read.
        /// </summary>
        private Stopwatch sw = new Stopwatch();

        public TimeMeasureEncoder(TimeMeasureEncoderBindingElement bindingElement, MessageEncoder innerEncoder) {
            this.bindingElement = bindingElement;
            this.innerEncoder = innerEncoder;
        }

        public override string ContentType {
            get { return innerEncoder.ContentType; }
        }

        public override string MediaType {
            get { return innerEncoder.MediaType; }
        }

        public override MessageVersion MessageVersion {
            get { return innerEncoder.MessageVersion; }
        }

        /// <summary>
        /// The clock stops before the inner encoder decodes, so the logged time does not include
        /// parsing the reply.
        /// </summary>
        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string str) {
            sw.Stop();
            Logger.log("Time Message Encoder Stop " + Convert.ToString(sw.ElapsedMilliseconds));
            return innerEncoder.ReadMessage(buffer, bufferManager, str);
        }

        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string str) {
            return innerEncoder.ReadMessage(stream, maxSizeOfHeaders, str);
        }

        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset) {
            sw.Reset();
            sw.Start();
            Logger.log("Message Encoder Start");
            return innerEncoder.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
        }

        public override void WriteMessage(Message message, Stream stream) {
            innerEncoder.WriteMessage(message, stream);
        }
    }
}
