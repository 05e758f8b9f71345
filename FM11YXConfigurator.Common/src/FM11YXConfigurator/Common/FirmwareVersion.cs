using System.Text.RegularExpressions;

namespace FM11YXConfigurator.Common
{
    public struct FirmwareVersion
    {
        private static readonly Regex VersionRegex = new Regex(@"(?<specnumber>\d\d)\.(?<major>\d\d)\.(?<minor>\d\d)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private readonly string _minorNumber;
        private readonly string _buildNumber;
        private readonly string _revisionNumber;

        private static Match _versionMatch;

        public FirmwareVersion(string minor, string build, string revision)
        {
            _minorNumber = minor;
            _buildNumber = build;
            _revisionNumber = revision;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", MinorNumebr, MinorNumber, RevisionNumber);
        }

        public string MinorNumebr
        {
            get { return _minorNumber; }
        }

        public string MinorNumber
        {
            get { return _buildNumber; }
        }

        public string RevisionNumber
        {
            get { return _revisionNumber; }
        }

        public static bool TryParse(string input, out FirmwareVersion fwversion)
        {
            _versionMatch = VersionRegex.Match(input);
            if (_versionMatch.Success)
            {
                var revisionNumber = _versionMatch.Groups["specnumber"].Value;
                var buildNumber = _versionMatch.Groups["major"].Value;
                var minorNumber = _versionMatch.Groups["minor"].Value;

                fwversion = new FirmwareVersion(revisionNumber, buildNumber, minorNumber);
                return true;
            }
            fwversion = new FirmwareVersion();
            return false;
        }

       
    }
}
