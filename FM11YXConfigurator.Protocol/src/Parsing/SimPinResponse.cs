/*
 * Reads a SIM PIN state line. The constructor captures the text after [SIMPIN.STATE]:, and
 * PinState classifies that text by testing four unanchored regexes against it in a fixed order.
 * Response is empty when the line did not match; every classifier then fails, giving Unknow.
 */
namespace FM11YXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;

    using FM11YXConfigurator.Protocol.FmEventArgs;

    public class SimPinResponse : IResponsePacket
    {
        /// <summary>
        /// The state text is everything between the tag and an end token, for example NEED PIN or
        /// WORKING followed by a comma and more text.
        /// </summary>
        private static readonly Regex simpinRegex =
            new Regex(@"\[SIMPIN\.STATE\]:(?<simpinState>.+)" + Constants.ResponsePacketEndToken,
                             RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// This regex matches anywhere in the text, so extra words around WRONG PIN still give
        /// Required.
        /// </summary>
        private static readonly Regex requireSimpinStateRegex =
            new Regex(
                @"(?<requireSimPinState>((NEED PIN(?!2))|(WRONG PIN)|(SIM NOT REGISTERED)|(PIN ENTER LIMIT)))",
                RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static readonly Regex initSimpinStateRegex =
                    new Regex(
                        @"(?<initSimPinState>(INIT)|(USER ENTERING PIN))",
                        RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// NO SIM, NEED PUK and NEED PUK2 reach this check only because none of the earlier
        /// patterns matches them.
        /// </summary>
        private static readonly Regex warningSimpinStateRegex =
            new Regex(
                        @"(?<warningSimPinState>((NO SIM)|(NEED PUK)|(NEED PIN2)|(NEED PUK2)))",
                        RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// At least one character must follow WORKING, so the bare text "WORKING," matches nothing
        /// and gives Unknow.
        /// </summary>
        private static readonly Regex successSimpinStateRegex =
            new Regex(
                        @"(?<successSimPinState>WORKING,.+)",
                        RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _simpinMatch;

        public SimPinResponse(string input)
        {
            _simpinMatch = simpinRegex.Match(input);
        }

        /// <summary>
        /// Determines whether packet is valid.
        /// </summary>
        public bool IsValid
        {
            get { return _simpinMatch.Success; }
        }

        /// <summary>
        /// Gets SIM PIN state
        /// </summary>
        public PinState PinState
        {
            // Order matters: a success match wins over every other state, and require wins over
            // init and warning. "NEED PIN" is not taken where "NEED PIN2" stands, so that state is
            // a Warning.
            get
            {
                if (successSimpinStateRegex.Match(Response).Success)
                {
                    return PinState.Accepted;
                }

                if (requireSimpinStateRegex.Match(Response).Success)
                {
                    return PinState.Required;
                }

                if (initSimpinStateRegex.Match(Response).Success)
                {
                    return PinState.Init;
                }

                if (warningSimpinStateRegex.Match(Response).Success)
                {
                    return PinState.Warning;
                }

                return PinState.Unknow;
            }
        }

        /// <summary>
        /// Gets raw string response
        /// </summary>
        public string Response
        {
            get { return _simpinMatch.Groups["simpinState"].Value; }
        }
    }
}
