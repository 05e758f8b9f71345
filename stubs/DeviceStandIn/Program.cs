// Stand-in for the GPS tracking device: opens a pseudo-terminal, links it where the configurator
// looks for serial ports, and answers the configurator's requests from its own state, which is
// set on the command line. Stop it with Ctrl+C (or by ending the process): the line then breaks
// as when the device is unplugged.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var options = new Dictionary<string, string>
            {
                { "--port", "/dev/ttyUSB0" }, { "--imei", "356307042441013" }, { "--firmware", "01.05.07" },
                { "--hardware", "GGG NO BAT 1Wire" }
            };
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (!options.ContainsKey(args[i]))
                {
                    Console.Error.WriteLine("Options: " + string.Join(" ", options.Keys.Select(k => k + " VALUE")));
                    return 2;
                }
                options[args[i]] = args[i + 1];
            }

            var pty = new Pty(options["--port"]);
            Console.CancelKeyPress += (s, e) => { pty.Dispose(); Environment.Exit(0); };
            {
                var device = new Device(options, pty.Write);
                Console.WriteLine("Device {0} on {1} ({2})", options["--imei"], options["--port"], pty.SlaveName);
                var buffer = new byte[4096];
                while (true)
                {
                    // While the configurator has the port closed, reading fails: wait for it.
                    var count = pty.Read(buffer);
                    if (count > 0)
                        device.Receive(buffer, count);
                    else
                        Thread.Sleep(100);
                }
            }
        }
    }

    /// <summary>
    /// What the device answers; each request is a line, as the configurator's request classes
    /// write them.
    /// </summary>
    internal class Device
    {
        private readonly Dictionary<string, string> _options;
        private readonly Action<byte[]> _send;
        private readonly StringBuilder _line = new StringBuilder();

        public Device(Dictionary<string, string> options, Action<byte[]> send)
        {
            _options = options;
            _send = send;
        }

        public void Receive(byte[] data, int count)
        {
            for (int i = 0; i < count; i++)
            {
                _line.Append((char)data[i]);
                if (_line.Length >= 2 && _line[_line.Length - 2] == '\r' && _line[_line.Length - 1] == '\n')
                {
                    var line = _line.ToString(0, _line.Length - 2);
                    _line.Clear();
                    Console.WriteLine("<- " + line);
                    Handle(line);
                }
            }
        }

        private void Answer(string line)
        {
            Console.WriteLine("-> " + line);
            _send(Encoding.ASCII.GetBytes(line + "\r\n"));
        }

        private void Handle(string request)
        {
            switch (request)
            {
                case ":CFG_Connect:":
                    Answer("FM11YX Configured");
                    break;
                case ".version":
                    Answer("version:" + _options["--firmware"]);
                    break;
                case ".id":
                    Answer(string.Format("id:{0};hash:{1};login:{2}", _options["--imei"], Hash(), 3));
                    break;
                case ".get_hw":
                    Answer("hw:" + _options["--hardware"]);
                    break;
                case ".reset":
                    Answer("CPU reset has been initiated");
                    Thread.Sleep(1000);
                    Answer("-[INIT.OS]->OS Loaded! Code Ver." + _options["--firmware"]);
                    break;
                default:
                    Answer("Unknown command");
                    break;
            }
        }

        /// <summary>
        /// With no keyword set the device reports the hash of its IMEI and firmware number, which
        /// the configurator reads as unsecured.
        /// </summary>
        private string Hash()
        {
            var text = _options["--imei"] + _options["--firmware"].Substring(0, 2);
            return string.Concat(new SHA1Managed().ComputeHash(Encoding.ASCII.GetBytes(text)).Select(b => b.ToString("X2")));
        }
    }
}
