/*
 * Times each client request-reply round trip: BeforeSendRequest resets and starts one shared
 * stopwatch, and AfterReceiveReply stops it and logs the elapsed milliseconds, so the timing
 * assumes one reply follows each request.
 */
using System.ServiceModel;
using IBM.ServiceModel.Soa.Extension.Stub;
using System.ServiceModel.Dispatcher;
using System.Diagnostics;
using System.ServiceModel.Channels;
using System;

namespace IBM.ServiceModel.Soa.Extension.channel
{
    class MessageInspector : IClientMessageInspector
    {
        private Stopwatch sw = new Stopwatch();

        void IClientMessageInspector.AfterReceiveReply(ref Message reply, object correlationState)
        {
            sw.Stop();
            Logger.log("Message Inspector Stop "+ Convert.ToString(sw.ElapsedMilliseconds));
        }

        object IClientMessageInspector.BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Reset before Start so the elapsed time counts only this request, not earlier ones.
            sw.Reset();
            sw.Start();
            Logger.log("Message Inspector Start");
            // Returning null passes no correlation state to AfterReceiveReply.
            return null;
        }
    }
}
