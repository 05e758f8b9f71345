/*
 * Parses a trip-settings response into one new Trip row for the profile's current profile. When
 * the supplied response does not match, it uses DefaultValue's text instead, and the out flag
 * reports which text was used.
 */
namespace FM11YXConfigurator.Protocol.Parsing
{
    using System;
    using System.Text.RegularExpressions;

    using FM11YXConfigurator.Common;

    internal class ProfileParserTrip : IProfileParser
    {
        /// <summary>
        /// Five comma-separated numeric fields follow P:STrip:. The end token must follow the last
        /// field directly, with none of the whitespace the System pattern allows.
        /// </summary>
        private static readonly Regex tripRegex =
            new Regex(@"P:STrip:(?<enable>\d)," +
                             @"(?<startStopSpeed>\d+)," +
                             @"(?<ignitionTimeout>\d+)," +
                             @"(?<continuousCounting>\d)," +
                             @"(?<reserved1>\d+)" + Constants.ResponsePacketEndToken,
                             RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills <see cref="Profile"/> with values obtained from input string
        /// </summary>
        /// <param name="input">input response string</param>
        /// <param name="profile"></param>
        /// <returns>True if parsing was succesfull, false otherwise.</returns>
        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = tripRegex.Match(input);
            suppliedInputParsed = match.Success;

            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = tripRegex.Match(input);
            }

            if (match.Success)
            {
                Profile.TripRow row = profile.Trip.NewTripRow();

                row.ProfileId = profile.CurrentProfileId;
                // Enable is 1 only for the text "1", otherwise 0.
                row.Enable = Convert.ToByte(match.Groups["enable"].Value.Equals("1"));
                // Plain Parse throws on a group it cannot convert; for example, a start/stop speed
                // above 255 overflows the byte.
                row.StartStopSpeed = byte.Parse(match.Groups["startStopSpeed"].Value);
                row.Timeout = ushort.Parse(match.Groups["ignitionTimeout"].Value);
                row.ContinuousCounting = byte.Parse(match.Groups["continuousCounting"].Value);
                row.Reserved1 = uint.Parse(match.Groups["reserved1"].Value);

                profile.Trip.AddTripRow(row);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // The default traces as: enable 1, start/stop speed 5, timeout 60, continuous
                // counting 0, reserved 0.
                return
                    $"P:STrip:1,5,60,0,0{Constants.ResponsePacketEndToken}";
            }
        }

        /// <summary>
        /// Gets profile ID. All profiles have unique id's
        /// </summary>
        public short ID { get { return (short)ParserID.Trip; } }
    }

}
