using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeRex.Tests
{
    /// <summary>
    /// A device stand-in of stubs/device_standin.py on a fresh socat pty pair; the program's end
    /// is PortName. Lines the stand-in prints are collected for WaitFor.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public const string PortName = "/dev/ttyS98";
        private const string StandInEnd = "/tmp/ttyQT";
        private readonly Process socat;
        private readonly Process device;
        private readonly List<string> log = new List<string>();

        public StandIn(string arguments)
        {
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + StandInEnd + " pty,raw,echo=0,link=" + PortName) { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(StandInEnd) && File.Exists(PortName)); i++) Thread.Sleep(100);
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/device_standin.py"));
            device = new Process { StartInfo = new ProcessStartInfo("python3", "-u " + script + " " + arguments + " --tty " + StandInEnd)
                { UseShellExecute = false, RedirectStandardOutput = true } };
            device.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            device.Start();
            device.BeginOutputReadLine();
            WaitFor(line => line.Contains("stand-in on"));
        }

        /// <summary>
        /// Every line the stand-in printed so far, in order.
        /// </summary>
        public string[] Lines
        {
            get { lock (log) return log.ToArray(); }
        }

        /// <summary>
        /// The first line the stand-in printed that matches, waiting up to 5 s for it.
        /// </summary>
        public string WaitFor(Func<string, bool> match)
        {
            for (int i = 0; i < 100; i++)
            {
                string line;
                lock (log) line = log.FirstOrDefault(match);
                if (line != null) return line;
                Thread.Sleep(50);
            }
            return null;
        }

        public void Dispose()
        {
            foreach (Process process in new[] { device, socat })
            {
                try { process.Kill(); process.WaitForExit(2000); } catch (InvalidOperationException) { }
            }
            // socat killed at once leaves its links behind.
            File.Delete(PortName);
            File.Delete(StandInEnd);
        }
    }
}
