namespace FM11YXConfigurator.Protocol.Parsing
{
    using System.Collections.Generic;
    using System.Linq;

    using FM11YXConfigurator.Common;

    /// <summary>
    /// Hands each packet of a profile answer to the parser whose ID is its key; the keys from
    /// SMS_Eevnt up to the end packet are all SMS events.
    /// </summary>
    internal class ProfileParseInvoker
    {
        private readonly Dictionary<short, IProfileParser> _parsers = new IProfileParser[]
        {
            new ProfileParserStart(), new ProfileParserSystem(), new ProfileParserRecords(), new ProfileParserSModes(),
            new ProfileParserScenarios(), new ProfileParserTrip(), new ProfileParserIButton(), new ProfileParserAutogeofencing(),
            new ProfileParserGeofence(), new ProfileParserGsm(), new ProfileParserGprs(), new ProfileParserSms(),
            new ProfileParserSecurnum(), new ProfileParserSmsWTime(), new ProfileParserOperator(), new ProfileParserIO(),
            new ProfileParserVersion(), new ProfileParserSleepTmo(), new ProfileParserDismissTS(), new ProfileParserGnss(),
            new ProfileParserSmsEventNumbers(), new ProfileParserSmsEvent()
        }.ToDictionary(p => p.ID);

        /// <summary>
        /// Empties the profile, then fills it. True when every parser filled its section;
        /// suppliedInputParsed is true when every packet parsed as it came, and results holds the
        /// packets that did not, by key.
        /// </summary>
        public bool Fill(Dictionary<short, IResponsePacket> responses, Profile profile, out bool suppliedInputParsed,
            out Dictionary<string, string> results)
        {
            profile.Clear();
            results = new Dictionary<string, string>();
            var filled = true;
            suppliedInputParsed = true;

            foreach (var key in responses.Keys.OrderBy(k => k))
            {
                IProfileParser parser;
                if (key == ProfileConstants.ResponseCount ||
                    !_parsers.TryGetValue((short)System.Math.Min(key, (short)ParserID.SMS_Eevnt), out parser))
                    continue;

                bool parsed;
                filled &= parser.Fill(responses[key].Response, profile, out parsed);
                if (!parsed)
                {
                    suppliedInputParsed = false;
                    results[key.ToString(Globalization.FormatProvider)] = responses[key].Response;
                }
            }
            return filled;
        }
    }
}
