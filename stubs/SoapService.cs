// Stand-in for the web service under test (an outside program): a small SOAP service over HTTP,
// or HTTPS with a given certificate, on a loopback port. It answers from what reaches it:
// a body element <echo> gets an envelope with the SOAPAction header, the WS-Addressing Action
// header, the Basic user name and the echo's text (after <echo delay="ms"> milliseconds);
// <notify> is one-way (202, no body); any other element gets a SOAP fault that names it.
// Every request is recorded in Requests.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace StandIns {
    public class SoapService {
        public class Request {
            public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public string Body;
        }

        static readonly XNamespace addressing = "http://www.w3.org/2005/08/addressing";
        static readonly XNamespace soap12 = "http://www.w3.org/2003/05/soap-envelope";

        public readonly List<Request> Requests = new List<Request>();
        readonly TcpListener listener;
        readonly X509Certificate2 certificate;
        // "user:password" that a request must carry as Basic credentials; null: none asked.
        readonly string credentials;

        public SoapService(int port, X509Certificate2 certificate = null, string credentials = null) {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.certificate = certificate;
            this.credentials = credentials;
            listener.Start();
            new Thread(accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// A self-signed certificate for localhost, made for this run by openssl.
        /// </summary>
        public static X509Certificate2 makeCertificate() {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            openssl("req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=localhost -keyout key.pem -out cert.pem", folder);
            openssl("pkcs12 -export -inkey key.pem -in cert.pem -out cert.pfx -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1", folder);
            return new X509Certificate2(Path.Combine(folder, "cert.pfx"), "");
        }

        static void openssl(string arguments, string folder) {
            ProcessStartInfo start = new ProcessStartInfo("openssl", arguments);
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            Process process = Process.Start(start);
            process.StandardError.ReadToEnd();
            process.WaitForExit();
        }

        public Request last() {
            lock (Requests) return Requests.Last();
        }

        void accept() {
            while (true) {
                TcpClient connection = listener.AcceptTcpClient();
                new Thread(() => serve(connection)) { IsBackground = true }.Start();
            }
        }

        void serve(TcpClient connection) {
            try {
                using (connection) {
                    Stream stream = connection.GetStream();
                    if (certificate != null) {
                        SslStream ssl = new SslStream(stream);
                        ssl.AuthenticateAsServer(certificate);
                        stream = ssl;
                    }
                    serveRequest(stream);
                }
            } catch (Exception) {
                // A client gone before its answer, as after a time-out or a refused certificate.
            }
        }

        void serveRequest(Stream stream) {
            Request request = new Request();
            readLine(stream);
            for (string line = readLine(stream); line != ""; line = readLine(stream)) {
                int colon = line.IndexOf(':');
                request.Headers[line.Substring(0, colon)] = line.Substring(colon + 1).Trim();
            }
            if (header(request, "Expect") == "100-continue") {
                write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
            }
            // Only Content-Length sizes the body; a chunked request body is not decoded in this
            // stub, unlike an HTTP/1.1 server, which must accept chunked transfer coding.
            byte[] body = new byte[int.Parse(header(request, "Content-Length") ?? "0")];
            for (int read = 0; read < body.Length; ) {
                read += stream.Read(body, read, body.Length - read);
            }
            request.Body = Encoding.UTF8.GetString(body).TrimStart((char)0xFEFF);
            lock (Requests) Requests.Add(request);

            string user = null;
            string authorization = header(request, "Authorization");
            if (authorization != null && authorization.StartsWith("Basic ")) {
                user = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6)));
            }
            if (credentials != null && user != credentials) {
                write(stream, "HTTP/1.1 401 Unauthorized\r\nWWW-Authenticate: Basic realm=\"stand-in\"\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                return;
            }
            XDocument envelope = XDocument.Parse(request.Body);
            XNamespace soap = envelope.Root.Name.Namespace;
            XElement operation = envelope.Root.Element(soap + "Body").Elements().First();
            string status = "200 OK";
            XElement answer;
            if (operation.Name.LocalName == "notify") {
                write(stream, "HTTP/1.1 202 Accepted\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                return;
            } else if (operation.Name.LocalName == "echo") {
                Thread.Sleep(int.Parse((string)operation.Attribute("delay") ?? "0"));
                XElement action = envelope.Root.Element(soap + "Header") == null ? null : envelope.Root.Element(soap + "Header").Element(addressing + "Action");
                answer = new XElement("echoResponse",
                    new XElement("soapAction", header(request, "SOAPAction")),
                    new XElement("action", action == null ? null : action.Value),
                    new XElement("user", user == null ? null : user.Split(':')[0]),
                    new XElement("echo", operation.Value));
            } else {
                status = "500 Internal Server Error";
                string reason = "Unknown element " + operation.Name.LocalName;
                answer = soap == soap12
                    ? new XElement(soap + "Fault",
                        new XElement(soap + "Code", new XElement(soap + "Value", "s:Sender")),
                        new XElement(soap + "Reason", new XElement(soap + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), reason)))
                    : new XElement(soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", reason));
            }
            XElement reply = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XElement(soap + "Body", answer));
            byte[] content = Encoding.UTF8.GetBytes(reply.ToString(SaveOptions.DisableFormatting));
            string type = soap == soap12 ? "application/soap+xml" : "text/xml";
            write(stream, "HTTP/1.1 " + status + "\r\nContent-Type: " + type + "; charset=utf-8\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(content, 0, content.Length);
        }

        static string header(Request request, string name) {
            string value;
            return request.Headers.TryGetValue(name, out value) ? value : null;
        }

        static string readLine(Stream stream) {
            StringBuilder line = new StringBuilder();
            for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte()) {
                if (b < 0) throw new EndOfStreamException();
                if (b != '\r') line.Append((char)b);
            }
            return line.ToString();
        }

        static void write(Stream stream, string text) {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
