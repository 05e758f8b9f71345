/*
 * Writes a device configuration as gzip-compressed text in the line format ConfigurationReader
 * parses. The parameters are grouped by profile, with profile 0 holding the globals, and each
 * group is sorted by configuration id. The sections must be written in a fixed order: header,
 * start, globals, profile, end. Each section is written once, and ChangeState throws
 * InvalidOperationException for any other sequence. Each section flushes the StreamWriter, but the
 * gzip data is complete only once Dispose closes the streams.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FM11YXConfigurator.Protocol;
using System.IO.Compression;
using System.Windows.Forms;

namespace FM11YXConfigurator.Services
{
    public sealed class ConfigurationWriter : IDisposable
    {
        private readonly Device _device;
        private readonly Dictionary<int, ConfigParameter[]> _parameters;
        private readonly Stream _stream;
        private readonly StreamWriter _writer;
        private State _state;

        public ConfigurationWriter(Stream stream, Device device, IEnumerable<ConfigParameter> parameters)
        {
            _device = device;
            // Parameters with profiles 0, 1 and 2 give three sorted arrays keyed 0, 1 and 2.
            _parameters = parameters.GroupBy(x => x.Profile).ToDictionary(
                x => x.Key,
                x => x.OrderBy(p => p.ConfigurationId).ToArray());
            _stream = new GZipStream(stream, CompressionMode.Compress);
            _writer = new StreamWriter(_stream);
        }

        public int ProfileCount
        {
            // This is the highest profile number, not the number of groups: profiles 0, 1 and 2
            // give 2. It throws when there are no parameters.
            get { return _parameters.Keys.Max(); }
        }

        public void WriteHeader()
        {
            ChangeState(State.Header);

            _writer.WriteLine("IMEI:{0}", _device.Imei);
            _writer.WriteLine("ModuleType:{0}", _device.ModuleType);
            _writer.WriteLine("FirmwareVersion:{0}", _device.FirmwareVersion);
            // ConfigurationReader has no case for the "Configurator" prefix, so this line is
            // skipped when read back.
            _writer.WriteLine("Configurator:{0}", Application.ProductName);
            _writer.WriteLine("ConfiguratorVersion:{0}", Application.ProductVersion);
            _writer.Flush();
        }

        public void WriteStart()
        {
            ChangeState(State.Start);
            _writer.WriteLine("getcfg:configuration start");
            _writer.Flush();
        }

        public void WriteEnd()
        {
            ChangeState(State.End);
            _writer.WriteLine("getcfg:configuration end");
            _writer.Flush();
        }

        public void WriteGlobals()
        {
            ChangeState(State.Globals);
            _writer.WriteLine("getcfg:globals start");
            // Throws KeyNotFoundException when no parameter has profile 0.
            WriteParameters(_parameters[0]);
            _writer.WriteLine("getcfg:globals end");
            _writer.Flush();
        }

        public void WriteProfile(int index = 1)
        {
            // Because Profile may follow only Globals, one profile can be written per file; a
            // second call fails in ChangeState.
            if (index <= 0 || !_parameters.ContainsKey(index))
                throw new ArgumentOutOfRangeException("index", index, string.Format("The profile {0} does not exist.", index));

            ChangeState(State.Profile);
            _writer.WriteLine("getcfg:profile start");
            WriteParameters(_parameters[index]);
            _writer.WriteLine("getcfg:profile end");
            _writer.Flush();
        }

        private void WriteParameters(IEnumerable<ConfigParameter> parameters)
        {
            foreach (var parameter in parameters)
            {
                // Id 102 with value 5 is written as "CFGID:102;5".
                _writer.WriteLine("CFGID:{0};{1}", parameter.ConfigurationId, parameter.Value);
            }
        }

        private void ChangeState(State state)
        {
            // The enum values subtract as integers and the step must be exactly +1. From Globals
            // (3) only Profile (4) is accepted, so a skipped or repeated section throws.
            var stateStep = state - _state;
            if (stateStep != 1)
                throw new InvalidOperationException(string.Format("Invalid writer state. Cannot go from state {0} to {1}", _state, state));

            _state = state;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        ~ConfigurationWriter()
        {
            Dispose(false);
        }

        private void Dispose(bool isDisposing)
        {
            if (isDisposing) GC.SuppressFinalize(this);

            // The StreamWriter is disposed before the gzip stream it writes into.
            _writer.Dispose();
            _stream.Dispose();
        }

        private enum State
        {
            None, Header, Start, Globals, Profile, End
        }
    }
}
