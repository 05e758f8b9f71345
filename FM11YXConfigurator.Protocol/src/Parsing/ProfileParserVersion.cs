namespace FM11YXConfigurator.Protocol.Parsing
{
    using System;
    using System.Text.RegularExpressions;

    using FM11YXConfigurator.Common;

    internal class ProfileParserVersion : IProfileParser
    {
        /// <summary>
        /// The version group is greedy, so it takes everything up to the last end token; the
        /// optional "Ver:" prefix is dropped.
        /// </summary>
        private static readonly Regex verRegex =
            new Regex( @"P:Version:(Ver:)?(?<version>.*)\s*" + Constants.ResponsePacketEndToken,
                             RegexOptions.Compiled | RegexOptions.CultureInvariant);
        /// <summary>
        /// Fills <see cref="Profile"/> with values obtained from input string
        /// </summary>
        /// <param name="input">input response string</param>
        /// <param name="profile"></param>
        /// <returns>True if parsing was succesfull, false otherwise.</returns>
        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            // Unlike the other parsers, no default is substituted here; a failed match leaves the
            // version unchanged and returns false.
            var match = verRegex.Match(input);
            suppliedInputParsed =  match.Success;

            if (match.Success)
            {
                // Writes to the first _Profile row, which must already exist or indexing throws.
                profile._Profile[0].Version = match.Groups["version"].Value.Trim();
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return
                    $"P:Version:Ver:01.00{Constants.ResponsePacketEndToken}";
            }
        }

        /// <summary>
        /// Gets profile ID. All profiles have unique id's
        /// </summary>
        public short ID { get { return (short)ParserID.Version; } }
    }
}
