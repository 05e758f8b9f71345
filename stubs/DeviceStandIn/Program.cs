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
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Protocol;
using FM11YXConfigurator.Protocol.Parsing;
using FM11YXConfigurator.Protocol.Requesting;

namespace DeviceStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var options = new Dictionary<string, string>
            {
                { "--port", "/dev/ttyUSB0" }, { "--imei", "356307042441013" }, { "--firmware", "01.05.07" },
                { "--hardware", "GGG NO BAT 1Wire" }, { "--keyword", "" }, { "--login-counter", "3" }, { "--sim-pin", "" },
                { "--records", "0" },
                { "--firmware-dir", "/tmp" }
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

    /// <summary>
    /// What the device answers; each request is a line, as the configurator's request classes
    /// write them. Its profile is kept as the section packets it was last sent (first those of
    /// default.xml), in working memory apart from its flash until P:Flash.
    /// </summary>
    internal class Device
    {
        /// <summary>
        /// The sections in the order the device sends them back (ParserID order).
        /// </summary>
        private static readonly string[] SectionPrefixes =
        {
            "P:SSystem:", "P:SRecord:", "P:SModes:", "P:SScenarios:", "P:STrip:", "P:SIbuttons:", "P:SAutogeofence:",
            "P:SGeofence:", "P:SGsm:", "P:SGprs:", "P:SSms:", "P:SSecurnum:", "P:SSMSWTime:", "P:SOperator:", "P:IO:",
            "P:Version:", "S:SleepTmo:", "S:DismissTS:", "S:GNSS:", "S:SMS_EventNumbers:"
        };
        private const string SmsEventPrefix = "S:SMS_Event:";

        private readonly Dictionary<string, string> _options;
        private readonly Action<byte[]> _send;
        private readonly StringBuilder _line = new StringBuilder();
        private Dictionary<string, string> _sections = new Dictionary<string, string>();
        private List<string> _smsEvents = new List<string>();
        private Dictionary<string, string> _flashSections;
        private List<string> _flashSmsEvents;
        private int _smsEventIndex;
        private int _loginCounter;
        private bool _simPinEntered;
        private int _recordBlock;
        private BootLoader _boot;

        public Device(Dictionary<string, string> options, Action<byte[]> send)
        {
            _options = options;
            _send = send;
            var profile = new Profile();
            profile.ReadXml(FM11YXConfigurator.Common.Constants.DefaultProfilePath);
            foreach (var packet in new SetProfileDataInvoker(profile).Packets)
                Store(packet.Request.TrimEnd('\r', '\n'));
            Store("P:Version:Ver:" + options["--firmware"]);
            _flashSections = new Dictionary<string, string>(_sections);
            _flashSmsEvents = new List<string>(_smsEvents);
            _loginCounter = int.Parse(options["--login-counter"]);
        }

        public void Receive(byte[] data, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (_boot != null)
                {
                    if (!_boot.Receive(data[i]))
                        _boot = null;
                    continue;
                }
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
            if (request.StartsWith(SmsEventPrefix) || SectionPrefixes.Any(request.StartsWith))
            {
                Store(request);
                // The sections the configurator waits for are acknowledged by name; SSMSWTime by
                // its whole prefix.
                var name = request.Substring(0, request.IndexOf(':', 2));
                if (request.StartsWith("P:"))
                    Answer("[PARAM.PARSER]->" + (name == "P:SSMSWTime" ? name : name.Substring(2)).ToUpperInvariant() + " processed");
                return;
            }
            _smsEventIndex = 0;
            if (request.StartsWith(":CFG_Login:"))
            {
                // A wrong keyword costs an attempt; with none left the device is locked.
                var taken = _loginCounter > 0 && request.Substring(":CFG_Login:".Length) == _options["--keyword"];
                if (!taken && _loginCounter > 0) _loginCounter--;
                Answer(string.Format("login:{0};left:{1}", taken ? "ok" : "fail", _loginCounter));
                return;
            }
            if (request.StartsWith(":CFG_Unlock:"))
            {
                // The unlock key is made by the maker's service: the stand-in takes none.
                Answer("unlock:fail");
                return;
            }
            if (request.StartsWith(":simpin_reg:"))
            {
                _simPinEntered = request.Substring(":simpin_reg:".Length) == _options["--sim-pin"];
                Answer("[SIMPIN]->" + (_simPinEntered ? "OK" : "WRONG PIN"));
                return;
            }
            if (request.StartsWith("P:get_profile"))
            {
                foreach (var packet in ProfilePackets(request.Substring("P:get_profile".Length)))
                    Answer(packet);
                return;
            }
            switch (request)
            {
                case "P:Flash:":
                    _flashSections = new Dictionary<string, string>(_sections);
                    _flashSmsEvents = new List<string>(_smsEvents);
                    Answer("[PARAM.PARSER]->FLASH processed");
                    break;
                case ".info":
                    Answer("info:profile:1;code:" + _options["--firmware"]);
                    break;
                case ".run_uart_boot_mode":
                    Answer("UART boot mode ready");
                    _boot = new BootLoader(_options["--firmware-dir"], _send);
                    break;
                case "f:get_records_info":
                    Answer(string.Format("records_info:{0};imei:{1}", _options["--records"], _options["--imei"]));
                    break;
                case "f:upload_records":
                    _recordBlock = 0;
                    SendRecordBlock();
                    break;
                case "f:upload_ok":
                case "f:upload_nok":
                    SendRecordBlock();
                    break;
                case "f:upload_abort":
                    _recordBlock = int.MaxValue;
                    break;
                case ".getcfg":
                    Listing();
                    break;
                case ":CFG_Connect:":
                    Answer("FM11YX Configured");
                    break;
                case ".version":
                    Answer("version:" + _options["--firmware"]);
                    break;
                case ".id":
                    Answer(string.Format("id:{0};hash:{1};login:{2}", _options["--imei"], Hash(), _loginCounter));
                    break;
                case ":CFG_Gen:":
                    Answer("code:" + Sha1(_options["--imei"]).Substring(0, 8));
                    break;
                case ":simpin_stt:":
                    Answer("[SIMPIN.STATE]:" + (_options["--sim-pin"] == "" || _simPinEntered ? "WORKING,REGISTERED" : "NEED PIN"));
                    break;
                case ".get_hw":
                    Answer("hw:" + _options["--hardware"]);
                    break;
                case ".reset":
                    // What was written but not flashed is gone after a reset.
                    _sections = new Dictionary<string, string>(_flashSections);
                    _smsEvents = new List<string>(_flashSmsEvents);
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
        /// The next block of records, 256 bytes made from its number, with its CRC; half a
        /// second apart, as a device reading its flash.
        /// </summary>
        private void SendRecordBlock()
        {
            if (_recordBlock >= int.Parse(_options["--records"]))
                return;
            _recordBlock++;
            var data = Enumerable.Range(0, 256).Select(i => (byte)(_recordBlock * 31 + i * 7)).ToArray();
            var crc = data.Aggregate((ushort)0, (c, b) => FM11YXConfigurator.Common.YModem.CRC16.UpdateCRC(c, b));
            Thread.Sleep(500);
            Answer(string.Format("record:{0};{1};{2:X4}", _recordBlock, string.Concat(data.Select(b => b.ToString("X2"))), crc));
        }

        private void Store(string packet)
        {
            if (packet.StartsWith(SmsEventPrefix))
            {
                if (_smsEventIndex < _smsEvents.Count) _smsEvents[_smsEventIndex] = packet;
                else _smsEvents.Add(packet);
                _smsEventIndex++;
                return;
            }
            _smsEventIndex = 0;
            _sections[SectionPrefixes.First(packet.StartsWith)] = packet;
        }

        private IEnumerable<string> ProfilePackets(string number)
        {
            return new[] { "P:Start_Profile:" + number }.Concat(SectionPrefixes.Select(p => _sections[p])).Concat(_smsEvents)
                .Concat(new[] { "P:End_Profile:" + number });
        }

        /// <summary>
        /// The configuration listing: the working profile as the configurator's parameters, in
        /// the form of its configuration files.
        /// </summary>
        private void Listing()
        {
            var responses = new Dictionary<short, IResponsePacket>();
            foreach (var packet in ProfilePackets("1"))
                responses.Add((short)(responses.Count + 1), new ProfileResponse(packet + "\r\n"));
            var profile = new Profile();
            bool parsed;
            Dictionary<string, string> results;
            new ProfileParseInvoker().Fill(responses, profile, out parsed, out results);
            var parameters = new ConfigParameterCreator(profile).CreateConfigParameters();
            Answer("getcfg:configuration start");
            foreach (var group in new[] { "globals", "profile" })
            {
                Answer("getcfg:" + group + " start");
                foreach (var parameter in parameters.Where(p => (p.Profile == 0) == (group == "globals")).OrderBy(p => p.ConfigurationId))
                    Answer(string.Format("CFGID:{0};{1}", parameter.ConfigurationId, parameter.Value));
                Answer("getcfg:" + group + " end");
            }
            Answer("getcfg:configuration end");
        }

        /// <summary>
        /// With no keyword set the device reports the hash of its IMEI and firmware number, which
        /// the configurator reads as unsecured; with one, the hash of the keyword.
        /// </summary>
        private string Hash()
        {
            var keyword = _options["--keyword"];
            return Sha1(keyword == "" ? _options["--imei"] + _options["--firmware"].Substring(0, 2) : keyword);
        }

        private static string Sha1(string text)
        {
            return string.Concat(new SHA1Managed().ComputeHash(Encoding.ASCII.GetBytes(text)).Select(b => b.ToString("X2")));
        }
    }

    /// <summary>
    /// The device in UART boot mode: receives a file by YModem, checking each packet's number
    /// and CRC (NACK asks for it again), and keeps it in the firmware folder under its name.
    /// </summary>
    internal class BootLoader
    {
        private const byte SOH = 0x01, STX = 0x02, EOT = 0x04, ACK = 0x06, NACK = 0x15, C = 0x43;
        private readonly string _folder;
        private readonly Action<byte[]> _send;
        private readonly List<byte> _packet = new List<byte>();
        private readonly List<byte> _file = new List<byte>();
        private string _name;
        private int _size;
        private byte _expected;
        private bool _ended;

        public BootLoader(string folder, Action<byte[]> send)
        {
            _folder = folder;
            _send = send;
            Send(C);
        }

        /// <summary>
        /// Takes one byte; false once the session is over.
        /// </summary>
        public bool Receive(byte b)
        {
            if (_packet.Count == 0 && b == EOT)
            {
                Console.WriteLine("<- EOT");
                _ended = true;
                Send(ACK, C);
                return true;
            }
            _packet.Add(b);
            var length = _packet[0] == STX ? 1024 : 128;
            if (_packet.Count < length + 5)
                return true;

            var number = _packet[1];
            var data = _packet.GetRange(3, length).ToArray();
            var crc = data.Aggregate((ushort)0, (c, d) => FM11YXConfigurator.Common.YModem.CRC16.UpdateCRC(c, d));
            var valid = number == (byte)(255 - _packet[2]) && (_packet[length + 3] << 8 | _packet[length + 4]) == crc
                && (number == _expected || _ended && number == 0);
            Console.WriteLine("<- packet {0}: {1}", number, valid ? "ok" : "bad");
            _packet.Clear();
            if (!valid)
            {
                Send(NACK);
                return true;
            }
            if (_ended)
            {
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(_folder, _name), _file.Take(_size).ToArray());
                Console.WriteLine("Firmware kept: {0} ({1} bytes)", System.IO.Path.Combine(_folder, _name), _size);
                Send(ACK);
                return false;
            }
            if (number == 0)
            {
                var header = Encoding.ASCII.GetString(data).Split('\0');
                _name = System.IO.Path.GetFileName(header[0]);
                _size = int.Parse(header[1]);
                Send(ACK, C);
            }
            else
            {
                _file.AddRange(data);
                Send(ACK);
            }
            _expected++;
            return true;
        }

        private void Send(params byte[] data)
        {
            _send(data);
        }
    }
}
