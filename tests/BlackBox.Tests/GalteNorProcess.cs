using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BlackBox.Tests
{
    /// <summary>
    /// The GalteNor stand-in started for a test run as the README starts it (the bundled program
    /// stubs/GalteNor/bin/.../GalteNor), on a port of its own, with what it prints kept for the
    /// tests to read.
    /// </summary>
    public sealed class GalteNorProcess : IDisposable
    {
        private readonly Process process;
        private readonly List<string> output = new List<string>();
        public readonly int Port = FreePort();

        public GalteNorProcess()
        {
            DirectoryInfo bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            string root = bin.Parent.Parent.Parent.Parent.Parent.FullName;
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(root, "stubs", "GalteNor", "bin", bin.Parent.Name, bin.Name, "GalteNor"), Port.ToString());
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            process.BeginOutputReadLine();
            WaitForOutput(0, line => line.StartsWith("GalteNor listening"));
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public bool HasExited { get { return process.HasExited; } }

        public int Mark { get { lock (output) return output.Count; } }

        /// <summary>
        /// The first line printed since the mark that matches, waiting up to ten seconds.
        /// </summary>
        public string WaitForOutput(int mark, Func<string, bool> match)
        {
            return Until(() => { lock (output) return output.Skip(mark).FirstOrDefault(match); }, "GalteNor never printed the line");
        }

        public static T Until<T>(Func<T> found, string failure) where T : class
        {
            DateTime limit = DateTime.Now.AddSeconds(10);
            for (T value = found(); ; value = found())
            {
                if (value != null) return value;
                if (DateTime.Now > limit) throw new TimeoutException(failure);
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
