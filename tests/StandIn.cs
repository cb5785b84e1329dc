/*
 * Links a pseudo-terminal pair with socat in a fresh temp directory, sets its device end raw, and
 * optionally runs RtuDevice.exe under mono on that end, requiring "ready" as its first output
 * line. Connect opens a RemoteMCU on the other end. Started processes are recorded so Dispose can
 * kill them, and the "device" collection shares one instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using MODBUS;
using Xunit;

namespace Tests
{
    /// <summary>A pty pair as the serial line, with the RTU stand-in on its device end (none for station null),
    /// refusing writes to the readOnly registers.</summary>
    public sealed class StandIn : IDisposable
    {
        public readonly string Port;
        private readonly List<Process> _procs = new List<Process>();

        /// <summary>
        /// xunit builds the fixture with this constructor: station 1, no read-only registers.
        /// </summary>
        public StandIn() : this(1) { }

        internal StandIn(int? station, string readOnly = "")
        {
            string dir = Path.Combine(Path.GetTempPath(), "rtu" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Port = dir + "/app";
            Start("socat", "pty,raw,echo=0,link=" + dir + "/dev pty,raw,echo=0,link=" + Port);
            // Polls, with no timeout, until socat has created both links.
            while (!File.Exists(Port) || !File.Exists(dir + "/dev"))
                Thread.Sleep(20);
            // Run directly rather than through Start, so it is not recorded for Dispose.
            Process.Start("stty", "-F " + dir + "/dev raw -echo").WaitForExit();
            if (station != null)
                Assert.Equal("ready", Start("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RtuDevice.exe") + " " + dir + "/dev " + station + " " + readOnly).StandardOutput.ReadLine());
        }

        public RemoteMCU Connect(byte station = 1)
        {
            return new RemoteMCU(station, Port, 9600, Parity.None, 500);
        }

        private Process Start(string file, string args)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
            _procs.Add(p);
            return p;
        }

        public void Dispose()
        {
            foreach (var p in _procs)
                p.Kill();
        }
    }

    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<StandIn> { }
}
