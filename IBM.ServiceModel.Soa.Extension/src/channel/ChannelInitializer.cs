/*
 * Measures how long a client channel takes to open: Initialize subscribes to the channel's Opening
 * and Opened events, opening restarts the stopwatch, and opened stops it and logs the elapsed
 * milliseconds.
 */
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System;
using System.Diagnostics;


namespace IBM.ServiceModel.Soa.Extension.channel
{
    public class ChannelInitializer : IChannelInitializer
    {
        void IChannelInitializer.Initialize(IClientChannel channel)
        {
            channel.Opening += new EventHandler(opening);
            channel.Opened += new EventHandler(opened);
        }

        /// <summary>
        /// One stopwatch serves every channel this initializer sees, so overlapping openings
        /// restart each other's timing.
        /// </summary>
        private Stopwatch sw = new Stopwatch();

        public void opening(object sender, EventArgs e)
        {
            sw.Reset();
            sw.Start();
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("ChannelInitalizer Opening");
        }

        public void opened(object sender, EventArgs e)
        {
            sw.Stop();
            IBM.ServiceModel.Soa.Extension.Stub.Logger.log("ChannelInitalizer Opened " + System.Convert.ToString(sw.ElapsedMilliseconds));
        }
    }
}
