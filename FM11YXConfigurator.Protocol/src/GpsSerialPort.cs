using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using FM11YXConfigurator.Common;
using FM11YXConfigurator.Common.YModem;
using FM11YXConfigurator.Protocol.FmEventArgs;
using FM11YXConfigurator.Protocol.Parsing;
using FM11YXConfigurator.Protocol.Requesting;
using Jalterex.Logging;

namespace FM11YXConfigurator.Protocol
{
    /// <summary>
    /// The serial line to the device. A thread of its own reads the port (Mono raises no
    /// DataReceived) into a buffer that the requests below take their answers from, line by line
    /// or byte by byte. The request methods block until answered or timed out, so callers run
    /// them off the UI thread; the events are raised on the calling thread.
    /// </summary>
    public class GpsSerialPort
    {
        private const int BaudRate = 115200;
        private const int AnswerTimeout = 2000;

        private static readonly Regex IdRegex = new Regex(@"id:(?<imei>\d+);hash:(?<hash>[0-9A-F]*);login:(?<counter>\d+)" + Constants.ResponsePacketEndToken);
        private static readonly Regex HardwareRegex = new Regex(@"hw:(?<hw>[^\r\n]+)" + Constants.ResponsePacketEndToken);
        private static readonly Regex CodeRegex = new Regex(@"code:(?<code>\w+)" + Constants.ResponsePacketEndToken);
        private static readonly Regex UnlockRegex = new Regex(@"unlock:(?<result>ok|fail)" + Constants.ResponsePacketEndToken);
        private static readonly Regex LoginRegex = new Regex(@"login:(?<result>ok|fail);left:(?<left>\d+)" + Constants.ResponsePacketEndToken);
        private static readonly Regex RecordsInfoRegex = new Regex(@"records_info:(?<blocks>-?\d+);imei:(?<imei>\d*)" + Constants.ResponsePacketEndToken);
        private static readonly Regex RecordRegex = new Regex(@"record:(?<number>\d+);(?<data>[0-9A-F]*);(?<crc>[0-9A-F]{4})" + Constants.ResponsePacketEndToken);
        private static readonly Regex BootModeRegex = new Regex(@"UART boot mode ready" + Constants.ResponsePacketEndToken);
        private const int TransferTimeout = 10000;
        private const int PacketTries = 10;
        private static readonly Regex FlashRegex = new Regex(@"\[PARAM\.PARSER\]->FLASH processed" + Constants.ResponsePacketEndToken);
        private static readonly Regex InfoRegex = new Regex(@"info:profile:(?<profile>\d+);code:(?<code>[^\r\n]*)" + Constants.ResponsePacketEndToken);
        private static readonly Regex ListingEndRegex = new Regex(@"getcfg:configuration end" + Constants.ResponsePacketEndToken);

        private readonly ILog _log = LogManager.GetLogger("GpsSerialPort");
        private readonly List<byte> _received = new List<byte>();
        private SerialPort _port;
        private Thread _readThread;
        private bool _closing;

        private static readonly GpsSerialPort _instance = new GpsSerialPort();

        public static GpsSerialPort Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// A device answered, or none did (Found false).
        /// </summary>
        public event EventHandler<DeviceFoundEventArgs> DeviceFound;

        /// <summary>
        /// An error on the line: raised from the reading thread when the line broke (the port is
        /// then closed), or from a records reading or file transmission that failed.
        /// </summary>
        public event EventHandler<GpsSerialPortErrorEventArgs> Error;

        public event EventHandler<TimeoutEventArgs> Timeout;

        public event EventHandler<FileTransmissionEventArgs> FileTransmissionProgressChanged;

        public event EventHandler<RecordsInfoEventArgs> RecordsInfoReceived;

        /// <summary>
        /// One block of records; raised from the reading's own thread.
        /// </summary>
        public event EventHandler<RecordsDataReceivedEventArgs> RecordsDataReceived;

        /// <summary>
        /// Set to end a records reading after the block being received.
        /// </summary>
        public bool AbortRecordsReading { get; set; }

        public string PortName
        {
            get { return _port == null ? null : _port.PortName; }
        }

        public bool IsOpen
        {
            get { return _port != null && _port.IsOpen; }
        }

        public HardwareRevision HardwareRevision { get; private set; }

        /// <summary>
        /// Opens the port and asks whether a device answers there: connect, firmware version, IMEI
        /// with the security data, hardware revision. Returns what it said, or null with the port
        /// closed again when nothing answered.
        /// </summary>
        public OnlyDeviceFoundEventArgs FindDevice(string portName)
        {
            Disconnect();
            try
            {
                Open(portName);
                if (Ask<PacketResponse>(new ConnectRequest(), s => new PacketResponse(s)) == null)
                    return NotFound();
                var version = Ask(new VersionRequest(), s => new VersionResponse(s));
                var id = AskLine(new PingRequest(), IdRegex);
                var hardware = AskLine(new GetHardwareRequest(), HardwareRegex);
                if (version == null || id == null || hardware == null)
                    return NotFound();

                var imei = id.Groups["imei"].Value;
                var counter = byte.Parse(id.Groups["counter"].Value, Globalization.FormatProvider);
                var security = ConfiguratorSecurity.GetSecurityStatus(imei, version.FirmwareVersion, id.Groups["hash"].Value, counter);
                HardwareRevision = new HardwareRevision(hardware.Groups["hw"].Value);
                var device = new OnlyDeviceFoundEventArgs(true, portName, imei, version.FirmwareVersion, security, security == SecurityState.Secured, counter);
                OnDeviceFound(true);
                return device;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException || ex is ArgumentException)
            {
                _log.Warn("No device on " + portName, ex);
                return NotFound();
            }
        }

        /// <summary>
        /// Closes the port.
        /// </summary>
        public void Disconnect()
        {
            var port = _port;
            if (port == null)
                return;
            _closing = true;
            try
            {
                port.Close();
            }
            catch (IOException) { }
            if (_readThread != null && _readThread != Thread.CurrentThread)
                _readThread.Join(1000);
            _port = null;
            _readThread = null;
            _closing = false;
        }

        /// <summary>
        /// Resets the device and waits until it has started again; returns its code version, or
        /// null when it did not come back.
        /// </summary>
        public string ResetDevice(int restartTimeout)
        {
            if (Ask(new ResetDeviceRequest(), s => new ResetInitiatedResponse(s)) == null)
                return null;
            var restarted = WaitFor(s => new ResetDeviceResponse(s), restartTimeout);
            return restarted == null ? null : restarted.Response;
        }

        /// <summary>
        /// The code of a locked device, from which its unlock key is made; null without an
        /// answer.
        /// </summary>
        public string GetUnlockCode()
        {
            var code = AskLine(new CodeRequest(), CodeRegex);
            return code == null ? null : code.Groups["code"].Value;
        }

        /// <summary>
        /// Sends the unlock key; true when the device took it.
        /// </summary>
        public bool Unlock(string key)
        {
            var result = AskLine(new UnlockRequest(key), UnlockRegex);
            return result != null && result.Groups["result"].Value == "ok";
        }

        /// <summary>
        /// Logs in with the keyword: true when taken, false when refused (attemptsLeft says how
        /// many remain), null when the device did not answer (a login timeout).
        /// </summary>
        public bool? Login(string keyword, out byte attemptsLeft)
        {
            attemptsLeft = 0;
            var result = AskLine(new LoginRequest(keyword), LoginRegex);
            if (result == null)
            {
                OnTimeout(TimeoutReason.LoginFailed);
                return null;
            }
            attemptsLeft = byte.Parse(result.Groups["left"].Value, Globalization.FormatProvider);
            return result.Groups["result"].Value == "ok";
        }

        /// <summary>
        /// Whether the SIM card waits for its PIN.
        /// </summary>
        public PinState GetSimPinState()
        {
            var response = Ask(new SimPinRequest(), s => new SimPinResponse(s));
            return response == null ? PinState.Unknow : response.PinState;
        }

        /// <summary>
        /// Sends the SIM PIN; returns what the device said of it, null without an answer.
        /// </summary>
        public string EnterSimPin(string pin)
        {
            var response = Ask(new SimPinRegRequest(pin), s => new SimPinRegResponse(s));
            return response == null ? null : response.Response;
        }

        /// <summary>
        /// Reads the device's profile into the given one: the answer packets to P:get_profile
        /// are gathered until the end packet, then parsed section by section.
        /// </summary>
        public ProfileReceivedResult ReadProfile(Profile profile)
        {
            var builder = new ProfileResponseBuilder();
            var responses = new Dictionary<short, IResponsePacket>();
            lock (_received) _received.Clear();
            Send(new GetProfileRequest(profile.CurrentProfileId));
            string line;
            while ((line = ReadLine(DateTime.UtcNow.AddMilliseconds(AnswerTimeout))) != null)
            {
                if (!builder.TryBuild(line))
                    continue;
                var response = builder.GetProfileResponse();
                responses.Add((short)(responses.Count + 1), response);
                if (ProfileConstants.ProfileEndPacketRegex.IsMatch(response.Response))
                    break;
            }
            if (line == null)
                OnTimeout(TimeoutReason.Unknow);
            return new ProfileProcessor(new ProfileParseInvoker()).FillProfile(responses, profile);
        }

        /// <summary>
        /// Sends every section of the profile, each waiting for its acknowledgement where its
        /// request defines one; returns the prefixes of the sections the device did not
        /// acknowledge.
        /// </summary>
        public IList<string> WriteProfile(Profile profile)
        {
            var failed = new List<string>();
            foreach (var packet in new SetProfileDataInvoker(profile).Packets)
            {
                var section = (ISetProfileRequest)packet;
                if (section.ResponseRegex == null)
                    Send(packet);
                else if (Ask(packet, packet.ResponsePacket) == null)
                    failed.Add(section.Prefix);
            }
            return failed;
        }

        /// <summary>
        /// The sections in which two profiles differ as the device is sent them (equal as
        /// ISetProfileRequest defines it), each as the two packets.
        /// </summary>
        public static IList<string> CompareProfiles(Profile written, Profile read)
        {
            var differences = new List<string>();
            var writtenPackets = new SetProfileDataInvoker(written).Packets;
            var readPackets = new SetProfileDataInvoker(read).Packets;
            for (int i = 0; i < writtenPackets.Length; i++)
            {
                if (i >= readPackets.Length || !writtenPackets[i].Equals(readPackets[i]))
                    differences.Add(writtenPackets[i].Request + (i < readPackets.Length ? readPackets[i].Request : string.Empty));
            }
            return differences;
        }

        /// <summary>
        /// Has the device keep the profile it was sent; true when it says it did.
        /// </summary>
        public bool SaveProfileToFlash(int profileNumber)
        {
            return AskLine(new SaveProfileRequest(profileNumber), FlashRegex) != null;
        }

        /// <summary>
        /// The profile the device works by and its code version, or null without an answer.
        /// </summary>
        public Tuple<int, string> GetPeriodicInfo()
        {
            var info = AskLine(new PeriodicInfoRequest(), InfoRegex);
            return info == null ? null : Tuple.Create(int.Parse(info.Groups["profile"].Value, Globalization.FormatProvider), info.Groups["code"].Value);
        }

        /// <summary>
        /// The device's configuration listing (".getcfg"), its lines up to the end line; null
        /// when it did not come whole.
        /// </summary>
        public string GetConfigurationListing()
        {
            lock (_received) _received.Clear();
            Send(new GetGprsCfgRequest());
            var listing = new StringBuilder();
            string line;
            while ((line = ReadLine(DateTime.UtcNow.AddMilliseconds(AnswerTimeout))) != null)
            {
                listing.Append(line);
                if (ListingEndRegex.IsMatch(line))
                    return listing.ToString();
            }
            OnTimeout(TimeoutReason.Unknow);
            return null;
        }

        /// <summary>
        /// Reads the device's records on a thread of its own: first how many blocks it holds
        /// (RecordsInfoReceived), then each block (RecordsDataReceived), acknowledged as it passed
        /// its CRC check or not, until the last one, one that does not come, or until
        /// AbortRecordsReading is set; records info that does not come raises Timeout.
        /// </summary>
        public void ReadRecords()
        {
            new Thread(() =>
            {
                try
                {
                    ReadRecordBlocks();
                }
                catch (Exception ex) when (ex is IOException || ex is InvalidOperationException)
                {
                    OnError(ex);
                }
            }) { IsBackground = true, Name = "Records" }.Start();
        }

        /// <summary>
        /// Sends a firmware file on a thread of its own: the device is put in UART boot mode, then
        /// the file goes by YModem (each packet sent again on NACK, the transfer ended by CAN),
        /// with progress in FileTransmissionProgressChanged.
        /// </summary>
        public void SendFile(string fileName)
        {
            new Thread(() =>
            {
                try
                {
                    if (!IsOpen)
                    {
                        OnDeviceFound(false);
                        return;
                    }
                    SendFileByYModem(PacketBuilder.BuildFromFile(fileName));
                }
                catch (Exception ex)
                {
                    _log.Error("File transmission", ex);
                    OnError(ex);
                }
            }) { IsBackground = true, Name = "File transmission" }.Start();
        }

        private void SendFileByYModem(IList<Packet> packets)
        {
            if (AskLine(new UartBootModeSetRequest(), BootModeRegex) == null)
                return;
            OnFileTransmission(0, TransmissionState.UARTBootModeEntered);
            if (!WaitForByte(SpecialSymbols.C))
                return;
            OnFileTransmission(0, TransmissionState.TransmissionStarted);
            // The header packet is answered by ACK and then C; the data packets by ACK.
            if (!SendPacket(packets[0].Buffer) || !WaitForByte(SpecialSymbols.C))
                return;
            for (int i = 1; i < packets.Count - 1; i++)
            {
                if (!SendPacket(packets[i].Buffer))
                    return;
                OnFileTransmission(100 * i / (packets.Count - 2), TransmissionState.TransmissionProgressChanged);
            }
            // EOT ends the data; the empty closing packet ends the session.
            if (!SendPacket(new[] { (byte)SpecialSymbols.EOT }) || !WaitForByte(SpecialSymbols.C) || !SendPacket(packets[packets.Count - 1].Buffer))
                return;
            OnFileTransmission(100, TransmissionState.TransmissionEnded);
            OnFileTransmission(100, TransmissionState.FileTransmitted);
        }

        /// <summary>
        /// Sends a packet until the device ACKs it; false after a timeout or too many NACKs.
        /// </summary>
        private bool SendPacket(byte[] packet)
        {
            for (int tries = 0; tries < PacketTries; tries++)
            {
                lock (_received) _received.Clear();
                Send(packet);
                var answer = ReadByte(DateTime.UtcNow.AddMilliseconds(TransferTimeout));
                if (answer == (byte)SpecialSymbols.ACK)
                    return true;
                if (answer == (byte)SpecialSymbols.CAN)
                    throw new IOException("The device cancelled the transmission.");
                if (answer == -1)
                    break;
            }
            OnTimeout(TimeoutReason.Unknow);
            return false;
        }

        private bool WaitForByte(SpecialSymbols symbol)
        {
            var until = DateTime.UtcNow.AddMilliseconds(TransferTimeout);
            int answer;
            while ((answer = ReadByte(until)) != -1)
            {
                if (answer == (byte)symbol)
                    return true;
            }
            OnTimeout(TimeoutReason.Unknow);
            return false;
        }

        private void OnRecordsData(int number, byte[] data, bool passed)
        {
            var handler = RecordsDataReceived;
            if (handler != null) handler(this, new RecordsDataReceivedEventArgs(number, data, passed));
        }

        private void OnFileTransmission(int percentage, TransmissionState state)
        {
            var handler = FileTransmissionProgressChanged;
            if (handler != null) handler(this, new FileTransmissionEventArgs(percentage, state));
        }

        private void ReadRecordBlocks()
        {
            var info = AskLine(new RecordsInfoRequest(), RecordsInfoRegex);
            if (info == null)
                return;
            var blocks = int.Parse(info.Groups["blocks"].Value, Globalization.FormatProvider);
            var recordsInfoReceived = RecordsInfoReceived;
            if (recordsInfoReceived != null)
                recordsInfoReceived(this, new RecordsInfoEventArgs(blocks, info.Groups["imei"].Value));
            if (blocks <= 0)
                return;

            lock (_received) _received.Clear();
            Send(new RecordsUploadRequest());
            for (int number = 1; number <= blocks; number++)
            {
                var block = WaitLine(RecordRegex, AnswerTimeout);
                if (block == null)
                {
                    // A block that does not come is reported as a failed one, and the reading stops there.
                    AbortRecordsReading = true;
                    OnRecordsData(number, new byte[0], false);
                    return;
                }
                var hex = block.Groups["data"].Value;
                var data = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
                var crc = data.Aggregate((ushort)0, (c, b) => CRC16.UpdateCRC(c, b));
                var passed = crc.ToString("X4") == block.Groups["crc"].Value && block.Groups["number"].Value == number.ToString(Globalization.FormatProvider);
                OnRecordsData(number, data, passed);
                if (AbortRecordsReading)
                {
                    Send(new RecordsUploadAbortRequest());
                    return;
                }
                Send(new RecordsUploadAck(passed));
            }
        }

        internal void Send(IRequestPacket request)
        {
            Send(Encoding.ASCII.GetBytes(request.Request));
        }

        internal void Send(byte[] data)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is not open.");
            _port.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Sends the request and returns the first answer line that the response reads as valid,
        /// or null when none came within the timeout.
        /// </summary>
        internal T Ask<T>(IRequestPacket request, Func<string, T> response, int timeout = AnswerTimeout) where T : class, IResponsePacket
        {
            lock (_received) _received.Clear();
            Send(request);
            return WaitFor(response, timeout);
        }

        internal Match AskLine(IRequestPacket request, Regex answer, int timeout = AnswerTimeout)
        {
            lock (_received) _received.Clear();
            Send(request);
            return WaitLine(answer, timeout);
        }

        internal Match WaitLine(Regex answer, int timeout)
        {
            var response = WaitFor(s => new ResponsePacketBase(answer, s), timeout);
            return response == null ? null : answer.Match(response.Response);
        }

        internal T WaitFor<T>(Func<string, T> response, int timeout) where T : class, IResponsePacket
        {
            var until = DateTime.UtcNow.AddMilliseconds(timeout);
            string line;
            while ((line = ReadLine(until)) != null)
            {
                var packet = response(line);
                if (packet.IsValid)
                    return packet;
                _log.DebugFormat("Skipped: {0}", line.TrimEnd());
            }
            OnTimeout(TimeoutReason.Unknow);
            return null;
        }

        /// <summary>
        /// The next received line, end token included; null when none is complete by then.
        /// </summary>
        internal string ReadLine(DateTime until)
        {
            lock (_received)
            {
                while (true)
                {
                    for (int i = 1; i < _received.Count; i++)
                    {
                        if (_received[i - 1] == '\r' && _received[i] == '\n')
                        {
                            var line = Encoding.ASCII.GetString(_received.ToArray(), 0, i + 1);
                            _received.RemoveRange(0, i + 1);
                            return line;
                        }
                    }
                    if (!Wait(until))
                        return null;
                }
            }
        }

        /// <summary>
        /// The next received byte, or -1 when none came by then.
        /// </summary>
        internal int ReadByte(DateTime until)
        {
            lock (_received)
            {
                while (_received.Count == 0)
                {
                    if (!Wait(until))
                        return -1;
                }
                var b = _received[0];
                _received.RemoveAt(0);
                return b;
            }
        }

        private bool Wait(DateTime until)
        {
            var left = until - DateTime.UtcNow;
            return left > TimeSpan.Zero && IsOpen && Monitor.Wait(_received, left);
        }

        private void Open(string portName)
        {
            var port = new SerialPort(portName, BaudRate, Parity.None, 8, StopBits.One) { ReadTimeout = 200 };
            port.Open();
            _port = port;
            lock (_received) _received.Clear();
            _readThread = new Thread(() => ReadPort(port)) { IsBackground = true, Name = "GpsSerialPort " + portName };
            _readThread.Start();
        }

        private void ReadPort(SerialPort port)
        {
            var buffer = new byte[4096];
            try
            {
                while (port.IsOpen)
                {
                    int count;
                    try
                    {
                        count = port.Read(buffer, 0, buffer.Length);
                    }
                    catch (TimeoutException)
                    {
                        continue;
                    }
                    // A serial read waits or times out; nothing read means the line is gone.
                    if (count == 0)
                        throw new IOException("End of stream");
                    lock (_received)
                    {
                        for (int i = 0; i < count; i++) _received.Add(buffer[i]);
                        Monitor.PulseAll(_received);
                    }
                }
            }
            catch (Exception ex)
            {
                if (_closing || port != _port)
                    return;
                _log.Error("Lost connection on " + port.PortName, ex);
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    Disconnect();
                    OnError(new IOException(port.PortName, ex));
                });
            }
            finally
            {
                lock (_received) Monitor.PulseAll(_received);
            }
        }

        private OnlyDeviceFoundEventArgs NotFound()
        {
            Disconnect();
            OnDeviceFound(false);
            return null;
        }

        private void OnDeviceFound(bool found)
        {
            var handler = DeviceFound;
            if (handler != null) handler(this, new DeviceFoundEventArgs(found));
        }

        private void OnError(Exception error)
        {
            var handler = Error;
            if (handler != null) handler(this, new GpsSerialPortErrorEventArgs(error));
        }

        private void OnTimeout(TimeoutReason reason)
        {
            var handler = Timeout;
            if (handler != null) handler(this, new TimeoutEventArgs(reason));
        }
    }
}
