/*
 * Parses line-based configuration text, read directly or from a gzip file, into parameter values
 * keyed by number plus a few header properties. Each line is split at its first colon, and the
 * prefix before it, in any case, selects the kind of line. A parameter line looks like
 * "CFGID:<number>;<value>", where a comma may replace the semicolon. A property line is one of
 * four named headers. Every other line is skipped. A later line with the same number or property
 * overwrites the earlier one. The static Read methods return only the parameters; the properties
 * are reachable only through an instance's Values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FM11YXConfigurator.Protocol;
using System.IO.Compression;

namespace FM11YXConfigurator.Services
{
    public sealed class ConfigurationReader : IDisposable
    {
        const string ParameterPrefix = "CFGID";
        const string ImeiPrefix = "IMEI";
        const string ModuleTypePrefix = "MODULETYPE";
        const string FirmwareVersionPrefix = "FIRMWAREVERSION";
        const string ConfiguratorVersionPrefix = "CONFIGURATORVERSION";

        readonly TextReader _reader;
        readonly IDictionary<int, string> _parameters = new Dictionary<int, string>();
        /// <summary>
        /// Keys are stored upper-cased, and the comparer also makes lookups case-insensitive.
        /// </summary>
        readonly IDictionary<string, string> _values = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

        public ConfigurationReader(TextReader reader)
        {
            _reader = reader;
        }

        public IDictionary<int, string> Parameters
        {
            get { return _parameters; }
        }

        public IDictionary<string, string> Values
        {
            get { return _values; }
        }

        public static IEnumerable<ConfigParameter> Read(string filename)
        {
            using (var fileStream = File.OpenRead(filename))
            using (var gzipStream = new GZipStream(fileStream, CompressionMode.Decompress))
            {
                // GetParameters has already built a list, so the result remains usable after both
                // streams are disposed.
                return Read(gzipStream);
            }
        }

        public static IEnumerable<ConfigParameter> Read(Stream stream)
        {
            // Disposing the reader disposes the StreamReader and with it the given stream.
            using (var reader = new ConfigurationReader(new StreamReader(stream)))
            {
                reader.ReadToEnd();
                return reader.GetParameters();
            }
        }

        public IList<ConfigParameter> GetParameters()
        {
            // The order follows dictionary enumeration, not the parameter numbers.
            return _parameters.Select(x => new ConfigParameter(x.Key, x.Value)).ToList();
        }

        public void ReadToEnd()
        {
            // An IOException ends the loop quietly; lines parsed before it are kept.
            try
            {
                while (true)
                {
                    var input = _reader.ReadLine();

                    if (input == null) break;

                    ParseInput(input);
                }
            }
            catch (IOException) { }
        }

        bool ParseInput(string input)
        {
            var start = GetStart(input);

            if (start == null) return false;

            switch (start.ToUpperInvariant())
            {
                case ParameterPrefix:
                    return ParseParameter(input);
                case ImeiPrefix:
                case ModuleTypePrefix:
                case FirmwareVersionPrefix:
                case ConfiguratorVersionPrefix:
                    return ParseProperty(start.ToUpperInvariant(), input);
                default:
                    return false;
            }
        }

        bool ParseProperty(string property, string input)
        {
            // The value starts right after the colon: "FirmwareVersion:1.2" gives "1.2".
            var part = input.Substring(property.Length + 1);
            _values[property] = part;
            return true;
        }

        bool ParseParameter(string input)
        {
            // For "CFGID:102;5" the semicolon is at index 9, so delim is 10, the number is
            // Substring(6, 3) = "102" and the value is "5".
            var pos = ParameterPrefix.Length + 1;
            // IndexOfAny returns -1 when no delimiter exists, making delim 0: the line is skipped.
            var delim = input.IndexOfAny(new[] { ';', ',' }, pos) + 1;
            if (delim == 0) return false;
            var number = input.Substring(pos, delim - pos - 1);
            int index;

            // A non-numeric number between the colon and the delimiter skips the line.
            if (!int.TryParse(number, out index)) return false;

            _parameters[index] = input.Substring(delim);
            return true;
        }

        static string GetStart(string input)
        {
            var delim = input.IndexOf(':');

            // No colon, or a colon in first position, means there is no prefix.
            if (delim <= 0) return null;

            return input.Substring(0, delim);
        }


        public void Dispose()
        {
            Dispose(true);
        }

        ~ConfigurationReader()
        {
            Dispose(false);
        }

        /// <summary>
        /// Both paths dispose the wrapped TextReader; only the explicit Dispose removes the object
        /// from finalization.
        /// </summary>
        private void Dispose(bool isDisposing)
        {
            if (isDisposing) GC.SuppressFinalize(this);

            _reader.Dispose();
        }
    }
}
