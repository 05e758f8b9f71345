/*
 * Holds a firmware version as three two-digit text parts (spec, major and minor) and prints them
 * back as dot-separated text. TryParse runs a shared compiled regex over the input and keeps the
 * match in a static field that every call overwrites. ConfiguratorSecurity uses the spec part when
 * it computes its hash.
 */
using System.Text.RegularExpressions;

namespace FM11YXConfigurator.Common
{
    public struct FirmwareVersion
    {
        /// <summary>
        /// Each part needs exactly two digits, so 1.2.3 fails. The pattern isn't anchored, so in
        /// v12.34.567 it matches 12.34.56.
        /// </summary>
        private static readonly Regex VersionRegex = new Regex(@"(?<specnumber>\d\d)\.(?<major>\d\d)\.(?<minor>\d\d)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private readonly string _specNumber;
        private readonly string _majorNumber;
        private readonly string _minorNumber;

        private static Match _versionMatch;

        public FirmwareVersion(string specNumber, string majorNumber, string minorNumber)
        {
            _specNumber = specNumber;
            _majorNumber = majorNumber;
            _minorNumber = minorNumber;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", SpecNumber, MajorNumber, MinorNumber);
        }

        public string SpecNumber
        {
            get { return _specNumber; }
        }

        public string MajorNumber
        {
            get { return _majorNumber; }
        }

        public string MinorNumber
        {
            get { return _minorNumber; }
        }

        public static bool TryParse(string input, out FirmwareVersion fwversion)
        {
            // The first match anywhere in the input is used, and a null input makes Regex.Match
            // throw.
            _versionMatch = VersionRegex.Match(input);
            if (_versionMatch.Success)
            {
                var specNumber = _versionMatch.Groups["specnumber"].Value;
                var majorNumber = _versionMatch.Groups["major"].Value;
                var minorNumber = _versionMatch.Groups["minor"].Value;

                fwversion = new FirmwareVersion(specNumber, majorNumber, minorNumber);
                return true;
            }
            // On failure, the out value is the default struct, whose parts are null, so ToString
            // yields "..".
            fwversion = new FirmwareVersion();
            return false;
        }

       
    }
}
