using System;
using System.Diagnostics;
using System.IO;

namespace FM11YXConfigurator.Tests
{
    /// <summary>
    /// Runs the device stand-in from stubs/ on a pseudo-terminal linked at the given port.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process _process;
        private readonly string _port;

        public StandIn(string port, params string[] options)
        {
            _port = port;
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                dir = dir.Parent;
            var exe = Path.Combine(dir.FullName, "stubs", "DeviceStandIn", "bin", "Debug", "net48", "DeviceStandIn.exe");
            _process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} {2}", exe, port, string.Join(" ", options)))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The first line tells the port is ready.
            var ready = new System.Threading.ManualResetEventSlim();
            _process.OutputDataReceived += (s, e) => ready.Set();
            _process.BeginOutputReadLine();
            ready.Wait(20000);
        }

        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill();
            _process.WaitForExit();
            // A killed stand-in leaves its link, which a later pseudo-terminal would make live.
            File.Delete(_port);
        }
    }
}
