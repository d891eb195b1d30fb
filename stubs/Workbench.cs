// Stand-in for the load-test workbench (an outside host program): it starts Client.exe as
// "mono Client.exe <port> [-trace=on]", takes its first connection on every local address,
// sends START, takes the worker's connection and sends it commands, each ended by a zero byte.
// Run as a program, it also starts the SOAP service stand-in on the ports of Client.exe.config
// (18731 plain, 18732 https, 18733 asking for Basic credentials user:secret) and plays a
// session file: one INIT or CALL command a line, fields separated by form feeds.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace StandIns {
    public class Workbench {
        readonly TcpListener listener = new TcpListener(IPAddress.Any, 0);
        public readonly StringBuilder Output = new StringBuilder();
        public Process Client;
        public Socket First, Worker;

        public Workbench(string clientExe, string trace) {
            listener.Start();
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + clientExe + "\" " + ((IPEndPoint)listener.LocalEndpoint).Port + " " + trace);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            Client = Process.Start(start);
            Client.OutputDataReceived += (sender, line) => { lock (Output) Output.AppendLine(line.Data); };
            Client.BeginOutputReadLine();
            First = accept();
        }

        Socket accept() {
            if (!listener.Server.Poll(30000000, SelectMode.SelectRead)) throw new TimeoutException("Client.exe did not connect");
            Socket socket = listener.AcceptSocket();
            socket.ReceiveTimeout = 60000;
            return socket;
        }

        public void startWorker() {
            send(First, "START");
            Worker = accept();
        }

        public static void send(Socket socket, string command) {
            socket.Send(Encoding.UTF8.GetBytes(command + "\0"));
        }

        public string command(string command) {
            send(Worker, command);
            MemoryStream answer = new MemoryStream();
            byte[] one = new byte[1];
            while (Worker.Receive(one) == 1 && one[0] != 0) answer.WriteByte(one[0]);
            return Encoding.UTF8.GetString(answer.ToArray());
        }

        public int stop() {
            send(Worker, "STOP");
            send(First, "STOP");
            Client.WaitForExit();
            return Client.ExitCode;
        }

        public static int Main(string[] args) {
            if (args.Length < 2) {
                Console.WriteLine("StandIns.exe <Client.exe> <session file> [-trace=on]");
                return 2;
            }
            SoapService service = new SoapService(18731);
            new SoapService(18732, SoapService.makeCertificate());
            new SoapService(18733, null, "user:secret");
            Workbench workbench = new Workbench(args[0], args.Length > 2 ? args[2] : "");
            workbench.startWorker();
            foreach (string line in File.ReadAllLines(args[1])) {
                if (line.Trim() == "") continue;
                Console.WriteLine("> " + line.Replace('\f', '|'));
                int seen = service.Requests.Count;
                Console.WriteLine("< " + workbench.command(line).Replace('\f', '|'));
                foreach (SoapService.Request request in service.Requests.Skip(seen).ToList()) {
                    string action;
                    request.Headers.TryGetValue("SOAPAction", out action);
                    Console.WriteLine("  service got SOAPAction " + action + ": " + request.Body);
                }
            }
            int exitCode = workbench.stop();
            Console.Write(workbench.Output);
            Console.WriteLine("Client.exe exit code: " + exitCode);
            return exitCode;
        }
    }
}
