/*
 * Extracts the firmware version from a version: line with exactly two digits in each of three
 * dot-separated parts, such as 01.02.03. IsValid is true only when both the regex and
 * FirmwareVersion.TryParse succeed. Response is always empty, so callers read FirmwareVersion
 * instead.
 */
namespace FM11YXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;

    using FM11YXConfigurator.Common;
    using FM11YXConfigurator.Protocol.FmEventArgs;

    internal class VersionResponse : IResponsePacket
    {
        private static readonly Regex versionRegex =
            new Regex(@"version:(?<version>\d{2}\.\d{2}\.\d{2})" + Constants.ResponsePacketEndToken,
                             RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private FirmwareVersion _fwVersion;
        private bool versionFound;

        public VersionResponse(string input)
        {
            _fwVersion = new FirmwareVersion();
            var match = versionRegex.Match(input);
            if (match.Success)
            {
                // The out argument replaces the constructor's default instance whatever TryParse
                // returns.
                versionFound = FirmwareVersion.TryParse(match.Groups["version"].Value, out _fwVersion);
            }
        }

        public bool IsValid
        {
            get { return versionFound; }
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public string Response { get { return string.Empty; } }
    }
}
