using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol
{
    /// <summary>
    /// The device answers P:get_profile with a start packet, one packet for each section in
    /// ParserID order (SMS events one a packet), then an end packet.
    /// </summary>
    internal static class ProfileConstants
    {
        public const int SmsEventCount = 40;

        /// <summary>
        /// Start packet and sections 2 to 21, the SMS events, the end packet.
        /// </summary>
        public const int ResponseCount = 21 + SmsEventCount + 1;

        public static readonly Regex ProfileStartPacketRegex =
            new Regex(@"^P:Start_Profile:\d+" + Constants.ResponsePacketEndToken, RegexOptions.CultureInvariant);

        public static readonly Regex ProfileEndPacketRegex =
            new Regex(@"^P:End_Profile:\d+" + Constants.ResponsePacketEndToken, RegexOptions.CultureInvariant);
    }
}
