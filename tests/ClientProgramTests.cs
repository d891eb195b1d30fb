using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using StandIns;
using Xunit;
using static Tests.Services;

namespace Tests {
    /// <summary>
    /// Client.exe run as a process, the test playing the workbench.
    /// </summary>
    public class ClientProgramTests {
        /// <summary>
        /// Client.exe is expected in the test assembly's own folder.
        /// </summary>
        static readonly string clientExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Client.exe");

        [Fact]
        public void withoutArgumentItPrintsTheVersionAndExitsOnEnter() {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + clientExe + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            Process client = Process.Start(start);
            Assert.Contains("$Revision", client.StandardOutput.ReadLine());
            Assert.Equal("Press ENTER to exit...", client.StandardOutput.ReadLine());
            // The process must still be running after half a second, waiting for Enter, and only
            // exits once a line is written.
            Assert.False(client.WaitForExit(500));
            client.StandardInput.WriteLine();
            Assert.True(client.WaitForExit(10000));
            Assert.Equal(0, client.ExitCode);
        }

        [Fact]
        public void aSessionOfTwoUsers() {
            Assert.NotNull(Plain);
            Workbench workbench = new Workbench(clientExe, "-trace=on");
            workbench.startWorker();
            // INIT takes the user, then pairs: here u1 gets the endpoint soap and one method, and
            // the answer is exactly OK.
            Assert.Equal("OK", workbench.command("INIT\fu1\fEndPoint\fsoap\fMethod@0@SOAPAction\fhttp://ex/first"));
            // A second INIT of u1 is expected to answer a text naming ArgumentException rather
            // than OK.
            Assert.Contains("ArgumentException", workbench.command("INIT\fu1\fEndPoint\fsoap"));
            // Each row gives the user and any call properties appended after the SOAPAction. u2
            // gets no INIT, yet its calls must succeed like u1's.
            string[][] calls = { new[] { "u1", "" }, new[] { "u2", "\fClose\fyes" }, new[] { "u1", "" }, new[] { "u2", "" } };
            for (int i = 0; i < calls.Length; i++) {
                // An answer is expected to start with a ResponseTime field and end with the
                // service's echo of call i.
                string answer = workbench.command("CALL\f" + calls[i][0] + "\f" + soap11("<echo>call " + i + "</echo>") + "\fSOAPAction\fhttp://ex/first" + calls[i][1]);
                Assert.StartsWith("ResponseTime\f", answer);
                Assert.EndsWith("<echo>call " + i + "</echo></echoResponse></s:Body></s:Envelope>", answer);
            }
            // A SOAPAction with no registered method is expected to answer the error text from
            // SoaStub.call.
            Assert.Contains("No method for the SOAPAction http://ex/none",
                workbench.command("CALL\fu1\f" + soap11("<echo/>") + "\fSOAPAction\fhttp://ex/none"));
            Assert.Equal(0, workbench.stop());
            // With -trace=on, the program's output is expected to name worker 0 with user u2 and
            // to report the worker's end.
            Assert.Contains("Worker:0 VirtualUser:u2", workbench.Output.ToString());
            Assert.Contains("Worker: end", workbench.Output.ToString());
        }

        [Fact]
        public void aWorkerStopsWhileAnotherAddsUsers() {
            Workbench workbench = new Workbench(clientExe, "");
            workbench.startWorker();
            // The first worker's socket is kept so it can be stopped after a second worker has
            // been started through START on First.
            Socket stopping = workbench.Worker;
            for (int i = 0; i < 1000; i++) workbench.command("INIT\fold" + i);
            workbench.startWorker();
            Workbench.send(stopping, "STOP");
            // Each of the 200 INITs on the new worker must answer OK while the old worker, loaded
            // with 1000 users, is stopping.
            for (int i = 0; i < 200; i++) Assert.Equal("OK", workbench.command("INIT\fnew" + i));
            Assert.Equal(0, workbench.stop());
        }

        [Fact]
        public void aLostWorkbenchConnectionEndsTheProgram() {
            Workbench workbench = new Workbench(clientExe, "");
            workbench.startWorker();
            // Only First is closed, with no STOP sent; the process must still exit with code 0
            // within ten seconds.
            workbench.First.Close();
            Assert.True(workbench.Client.WaitForExit(10000));
            Assert.Equal(0, workbench.Client.ExitCode);
        }
    }
}
