/*
 * Defines three small response packets, and each runs its own regex once in the constructor.
 * IsValid reports whether the regex matched, and Response returns one named group, which is empty
 * when nothing matched. SimPinRegResponse yields the text after [SIMPIN]->, ResetDeviceResponse
 * yields the code version from an OS-loaded line, and ResetRegResponse yields the reset-cause
 * digit.
 */
using FM11YXConfigurator.Protocol.FmEventArgs;
using System.Text.RegularExpressions;

namespace FM11YXConfigurator.Protocol.Parsing
{
    public class SimPinRegResponse : IResponsePacket
    {
        /// <summary>
        /// The greedy .+ takes the longest text before an end token that it can reach without
        /// crossing a newline.
        /// </summary>
        private static readonly Regex regSimPinRegex =
            new Regex(@"\[SIMPIN\]->(?<regSimPinResponse>.+)" + Constants.ResponsePacketEndToken,
                                 RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _match;
        public SimPinRegResponse(string input)
        {
            _match = regSimPinRegex.Match(input);
        }

        /// <summary>
        /// Determines whether packet is valid.
        /// </summary>
        public bool IsValid
        {
            get { return _match.Success; }
        }
        /// <summary>
        /// Gets raw string response
        /// </summary>
        public string Response
        {
            get { return _match.Groups["regSimPinResponse"].Value; }
        }
    }

    internal class ResetDeviceResponse : IResponsePacket
    {
        private static readonly Regex ResetDeviceRegex =
            new Regex(
                @".*-\[INIT\.OS\]->OS Loaded! Code Ver\.(?<codeVersion>(\d+\.?)+)" +
                Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _match;

        public ResetDeviceResponse(string input)
        {
            _match = ResetDeviceRegex.Match(input);
        }
        /// <summary>
        /// Determines whether packet is valid.
        /// </summary>
        public bool IsValid
        {
            get { return _match.Success; }
        }

        /// <summary>
        /// Gets raw string response
        /// </summary>
        public string Response
        {
            get { return _match.Groups["codeVersion"].Value; }
        }
    }

    internal class ResetRegResponse : IResponsePacket
    {
        private static readonly Regex resetRegRegex =
            new Regex(@"reset_caused_by:(?<resetcause>\d)\s*" + Constants.ResponsePacketEndToken,
                                 RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _resetRegMatch;

        public ResetRegResponse(string input)
        {
            _resetRegMatch =
                resetRegRegex.Match(input);
        }

        /// <summary>
        /// Determines whether packet is valid.
        /// </summary>
        public bool IsValid
        {
            get { return _resetRegMatch.Success; }
        }

        /// <summary>
        /// Gets raw string response
        /// </summary>
        public string Response
        {
            get { return _resetRegMatch.Groups["resetcause"].Value; }
        }
    }

}
