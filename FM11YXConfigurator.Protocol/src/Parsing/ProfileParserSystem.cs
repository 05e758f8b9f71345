/*
 * Turns a system-settings response into one new System row for the profile's current profile. Fill
 * runs the regex on the response. When the regex does not match, Fill parses DefaultValue instead,
 * so a row is still added and only the out flag tells the caller that the supplied text was not
 * used. Matched groups are converted field by field into the row, and the row is then appended to
 * profile.System.
 */
namespace FM11YXConfigurator.Protocol.Parsing
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;

    using FM11YXConfigurator.Common;

    internal class ProfileParserSystem : IProfileParser
    {
        
        /// <summary>
        /// Ten comma-ended numeric fields follow the P:SSystem: tag, and the last three may be
        /// empty. The trailing text field may be double-quoted, single-quoted or bare, and any
        /// quotes stay in the captured value. The match is not anchored, so text before the tag is
        /// ignored.
        /// </summary>
        private static readonly Regex sysRegex =
            new Regex(@"P:SSystem:(?<dSleepEnable>\d)," +
                             @"(?<powerMode>\d)," +
                             @"(?<movementSelection>\d)," +
                             @"(?<staticNavigation>\d)," +
                             @"(?<ignitionSource>\d)," +
                             @"(?<highVoltageLevel>\d+)," +
                             @"(?<lowVoltageLevel>\d+)," +
                             @"(?<reserved3>\d*)," +
                             @"(?<reserved4>\d*)," +
                             @"(?<reserved5>\d*)," +
                             @"(?<string25>""[^""\r\n]*""|'[^'\r\n]*'|[^,\r\n]*)\s*" + Constants.ResponsePacketEndToken,
                             RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills <see cref="Profile"/> with values obtained from input string
        /// </summary>
        /// <param name="input">input response string</param>
        /// <param name="profile"></param>
        /// <returns>True if parsing was succesfull, false otherwise.</returns>
        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = sysRegex.Match(input);
            // Records whether the caller's own text matched, before that text may be swapped for
            // the default packet.
            suppliedInputParsed = match.Success;

            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = sysRegex.Match(input);
            }

            if (match.Success)
            {
                Profile.SystemRow row = profile.System.NewSystemRow();

                row.ProfileId = profile.CurrentProfileId;
                byte newVal;
                // If a group fails TryParse, the new row keeps that column's default value instead
                // of failing the whole fill.
                if (byte.TryParse(match.Groups["dSleepEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider, out newVal))
                {
                    row.DeepSleepEnable = newVal;
                }
                if (byte.TryParse(match.Groups["powerMode"].Value, NumberStyles.Integer, Globalization.FormatProvider, out newVal))
                {
                    row.PowerMode = newVal;
                }
                if (byte.TryParse(match.Groups["movementSelection"].Value, NumberStyles.Integer, Globalization.FormatProvider, out newVal))
                {
                    row.MovDetectMode = newVal;
                }
                // Only the exact text "1" yields 1; any other digit stores 0.
                row.StaticNavigation = Convert.ToByte(match.Groups["staticNavigation"].Value.Equals("1"));
                // Unlike the TryParse calls, Parse throws when a group does not convert. For
                // example, a voltage digit run larger than uint.MaxValue raises OverflowException.
                row.IgnitionSource = byte.Parse(match.Groups["ignitionSource"].Value, NumberStyles.Integer, Globalization.FormatProvider);
                row.HighVoltageLevel = uint.Parse(match.Groups["highVoltageLevel"].Value, NumberStyles.Integer, Globalization.FormatProvider);
                row.LowVoltageLevel = uint.Parse(match.Groups["lowVoltageLevel"].Value, NumberStyles.Integer, Globalization.FormatProvider);
                uint newValUint;
                // An empty reserved group fails TryParse and leaves the row's default in place.
                if (uint.TryParse(match.Groups["reserved3"].Value, NumberStyles.Integer, Globalization.FormatProvider, out newValUint))
                {
                    row.Reserved3 = newValUint;
                }
                if (uint.TryParse(match.Groups["reserved4"].Value, NumberStyles.Integer, Globalization.FormatProvider, out newValUint))
                {
                    row.Reserved4 = newValUint;
                }
                if (uint.TryParse(match.Groups["reserved5"].Value, NumberStyles.Integer, Globalization.FormatProvider, out newValUint))
                {
                    row.Reserved5 = newValUint;
                }
                row.String25 = match.Groups["string25"].Value;

                profile.System.AddSystemRow(row);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // The default traces as: deep sleep 0, power mode 0, movement selection 1, static
                // navigation 1, ignition source 0, high and low voltage 0, the three reserved
                // fields 0, and an empty text field.
                return
                    $"P:SSystem:0,0,1,1,0,0,0,0,0,0,{string.Empty}{Constants.ResponsePacketEndToken}";
            }
        }

        /// <summary>
        /// Gets profile ID. All profiles have unique id's
        /// </summary>
        public short ID { get { return (short)ParserID.System; } }
    }
}
