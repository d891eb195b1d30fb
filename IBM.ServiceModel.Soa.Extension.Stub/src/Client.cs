/*
 * Connects over TCP to the local host on the port given as the first argument and acts on
 * null-terminated UTF-8 text commands. On the main connection, "START" launches a Worker thread
 * that opens its own connection to the same port, and "STOP" ends the process. Each worker splits
 * its commands on form feeds. "INIT" stores shared transport properties, and "CALL" runs a stub
 * call for a named virtual user. Virtual users live in one dictionary that all workers share under
 * a lock, and each worker writes every reply back on its own socket.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using IBM.ServiceModel.Soa.Extension.Stub;
using IBM.ServiceModel.Soa.Extension.answer;

namespace IBM.ServiceModel.Soa.Extension.Stub {
    class Client {

        public static string Version = "IBM RPT/SOA soaclient 8.3 0423 @(#) $Revision: 1.1 $ ";

        /// <summary>
        /// Default port, replaced by the first argument; workers read it again when they open their
        /// own connections.
        /// </summary>
        private static int port = 8888;

	// key-value pairs that will be used to initialize the transports.
        public static Dictionary<string,string> initializeContextProperties = new Dictionary<string,string>();

        /// <summary>
        /// Set only when exactly two arguments are given and the second is "-trace=on"; trace
        /// prints nothing otherwise.
        /// </summary>
        public static bool trace_on = false;
        public static void trace(string message) {
            if (trace_on) {
                Console.WriteLine( message);
            }
        }

        /// <summary>
        /// Holds the user's stub client, which stays null until the first CALL and is set back to
        /// null after a call that carries the close property.
        /// </summary>
        public class VirtualUser {
            public ISoaStub client = null;
        }

        /// <summary>
        /// Keyed by the second form-feed field of a worker command; entries are added but never
        /// removed.
        /// </summary>
        public static Dictionary<string, VirtualUser> virtualUserDictionary = new Dictionary<string, VirtualUser>();

        /// <summary>
        /// Runs when any one worker receives STOP and closes the clients of every virtual user,
        /// including those used by other workers. A null client makes close throw; that exception
        /// is traced and the loop moves on to the next entry.
        /// </summary>
        private static void cleanup () {
            // Other workers add users to the shared dictionary while this one closes them.
            lock(virtualUserDictionary) {
                foreach (KeyValuePair<string, VirtualUser> item in virtualUserDictionary) {
                    if ( (item.Value != null ) )
                        try {
                           (item.Value.client).close();
                        } catch (Exception e) {
                            trace("Cleanup: " + e.Message);
                        }
                }
            }
        }

        /// <summary>
        /// Reply format: each property as key, form feed, value, form feed, then the answer text
        /// and a zero byte. For example, properties {A:1} and answer "OK" are sent as "A\f1\fOK\0".
        /// </summary>
        private static void writeStubanswer(StubAnswer answer, Socket sock) {
            string mes = "";
            foreach(KeyValuePair<string, string> pairs in answer.getProperties()) {
                mes = mes + pairs.Key + '\f' + pairs.Value + '\f';
            }
            mes = mes + answer.getAnswer();
            Byte[] sendBytes = Encoding.UTF8.GetBytes( mes  + "\0");
            sock.Send(sendBytes, sendBytes.Length, SocketFlags.None);
        }

        /// <summary>
        /// Reads 1024-byte chunks and returns once a chunk's last byte is zero, leaving that byte
        /// out. If the peer closes the connection (Receive returns 0) or any exception occurs,
        /// including a null socket, it returns "STOP", so callers shut down.
        /// </summary>
        private static string ReadSocket(Socket sock) {
            try {
                string mes = "";
                Byte[] bytes = new Byte[1024];
                trace("Socket Receive ...");
                int read = sock.Receive(bytes, bytes.Length, SocketFlags.None);
                while ( read > 0) {
                    trace("Socket Read " + read + " bytes");
                    if ( ( read > 0) && ( bytes[read - 1] == 0 ) ) {
                        return mes + Encoding.UTF8.GetString(bytes,0, read - 1);
                    }
                    mes = mes + Encoding.UTF8.GetString(bytes,0, read);
                    trace("Socket Receive ....");
                    read = sock.Receive(bytes, bytes.Length, SocketFlags.None);
                }
            } catch ( System.Exception  e ) {
                trace( ExceptionTool.getException( e ));
            }
            return "STOP";
        }

        /// <summary>
        /// Tries each local address in order and returns the first socket that connects. A socket
        /// that fails is closed before the next address is tried, and null is returned if none
        /// connect.
        /// </summary>
        private static Socket ConnectSocket (int port) {

            // get the local host's IP addresses
            IPHostEntry ipHostInfo = Dns.GetHostEntry("");

            foreach (IPAddress ipaddress in ipHostInfo.AddressList) {
                Socket sock = null;
                try {
                    trace("IPAddress: " + ipaddress.ToString () );
                    IPEndPoint ep = new IPEndPoint(ipaddress, port);
                    sock = new Socket(ep.AddressFamily, SocketType.Stream,
                                               ProtocolType.Tcp);
                    sock.Connect(ep);
                    if ( sock.Connected ) {
                        trace("Socket Connected");
                        return sock;
                    }
                } catch (Exception e) {
                    trace( ExceptionTool.getException( e ));
                    if (sock != null) sock.Close();
                }
            }
            trace("Socket Not Connected");
            return null;
        }

        /// <summary>
        /// Raises the per-host limit on outgoing connections made through ServicePointManager, so
        /// many virtual users can call the same host at once.
        /// </summary>
        private static void Main(string[] args) {
            ServicePointManager.DefaultConnectionLimit = 500;

            try {
                if (args.Length == 2) {
                    trace_on = args[1].Equals("-trace=on");
                }
                if ( args.Length >= 1 ) {
                    port = int.Parse(args[0]);
                    trace(Version + " port: " + port);
                }
                else {
                    Console.WriteLine(Version);
                    Console.WriteLine("Press ENTER to exit...");

                    Console.ReadLine();
                    Environment.Exit(0);
                }
                // A null socket here makes the first ReadSocket return "STOP", which ends the
                // process.
                Socket sock = ConnectSocket(port);

                int index = 0;
                // Workers get indexes 0, 1, 2 and so on in START order; commands other than START
                // and STOP are ignored on this connection.
                while (true) {
                    string cmd = ReadSocket(sock);
                    if (cmd.StartsWith("START")) {
                        trace("Main: start");
                        Worker w = new Worker(index++);
                        Thread t = new Thread(new
                                        ThreadStart(w.DoWork));
                        t.Start();

                    }
                    if (cmd.StartsWith("STOP")) {
                        trace("Main: stop");
                        if (sock != null) sock.Close();
                        // Waits one second; then Environment.Exit ends the process along with any
                        // worker threads still running.
                        Thread.Sleep(1000);
                        Environment.Exit(0);
                    }
                }
            } catch ( System.Exception e ) {
                trace( ExceptionTool.getException( e ));
            }
        }

        /// <summary>
        /// Each worker serves one connection and answers each command on that connection before it
        /// reads the next.
        /// </summary>
        public class Worker {
            // Used to identify this Worker instance
            private string Windex;

            public Worker(int index) {
                Windex = index.ToString();
            }

            public void DoWork() {
                trace("Worker: start");
                Socket sock = ConnectSocket(port);
                while (true) {
                    string cmd = ReadSocket(sock);
                    if (cmd.StartsWith("STOP")) {
                        if (sock != null) sock.Close();
                        cleanup();
                        trace("Worker: end");
                        return;

                    }
                    StubAnswer answer;
                    try {
                        VirtualUser virtualUser = null;
                        // Layout is command, user, then fields, e.g. "CALL\fu1\fop\fk\fv". With no
                        // second field, args[1] throws, and the outer catch replies with the
                        // exception text. A virtual user entry is created for any command that
                        // reaches this point, not only INIT or CALL.
                        string[] args = cmd.Split('\f');
                        answer = new StubAnswer("");
                        trace("Worker:"+Windex+" VirtualUser:" + args[1]);
                        lock(virtualUserDictionary) {
                            if ( virtualUserDictionary.ContainsKey(args[1]) ) {
                                virtualUser = virtualUserDictionary[args[1]];
                            }else{
                                virtualUser = new VirtualUser();
                                virtualUserDictionary.Add(args[1],virtualUser);
                            }
                        }

			// "INIT" used to store initialization properties and pass them to the transport layer when virtual users' clients are created.
                        if (cmd.StartsWith("INIT")) {
                            lock(initializeContextProperties) {
                                // Pairs start at index 2. Dictionary.Add throws on a key that is
                                // already stored. An odd number of fields throws on args[i+1]
                                // after the earlier pairs have been added. Either way, the reply
                                // is the exception text.
                                for (int i = 2; i < args.Length; i += 2) {
                                    initializeContextProperties.Add(args[i],args[i+1]);
                                }
                            }
                            answer = new StubAnswer("OK");
                        }

			// "CALL" used to start a service invocation.
                        // It will determine if this is the 1st call for a client and if so will create the client and initialize it with initializeContextProperties.
                        if (cmd.StartsWith("CALL")) {
                            // The client is built once per virtual user. Transport properties are
                            // handed over while the lock is held, so an INIT in another worker
                            // cannot change them at the same moment.
                            if ( virtualUser.client == null ) {
                                virtualUser.client = new SoaStub();
                                lock(initializeContextProperties) {
                                    virtualUser.client.setUpTransportProperties(initializeContextProperties);
                                }
                            }
                            Dictionary<string,string> callProperties = new Dictionary<string,string>();
                            // Pairs start at index 3 because args[2] is the call argument. In the
                            // example above, callProperties is {k:v} and call("op") runs.
                            for (int i = 3; i < args.Length; i += 2) {
                                callProperties.Add(args[i],args[i+1]);
                            }
                            virtualUser.client.setUpCallProperties ( callProperties );
                            trace("Worker:"+Windex+" Call ...");
                            try {
                                virtualUser.client.call( args[2] );
                                answer = virtualUser.client.getStubAnswer();
                                trace("Worker:"+Windex+" Answer: "+ answer.getAnswer());
                            } catch ( System.Exception ) {
                                answer = virtualUser.client.getStubAnswer();
                            }
			    // if "Close" was passed in the call props, close the client.
                            if ( PropertiesUtil.getProperty(PropertiesConstants.CLOSE,callProperties) != null ) {
                                virtualUser.client.close(); virtualUser.client = null;
                            }
                        }
                    } catch (System.Exception e) {
                        trace(ExceptionTool.getException(e));
                        answer = new StubAnswer(ExceptionTool.getException(e));
                    }
                    // Every command other than STOP gets a reply; commands that are neither INIT
                    // nor CALL get an empty answer.
                    writeStubanswer(answer,sock);
                }
            }
        }
    }
}
