/*
 * Recognises the device reply saying a CPU reset has been initiated, directly followed by the
 * response end token; the input is matched once, when the object is constructed.
 */
using System.Text.RegularExpressions;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ResetInitiatedResponse : IResponsePacket
    {
        private Match _resetInitiatedMatch;

        private static readonly Regex ResetInitiatedRegex =
              new Regex(@"(?<resetInitiatedResponse>CPU reset has been initiated)" + Constants.ResponsePacketEndToken,
              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public ResetInitiatedResponse(string input)
        {
            _resetInitiatedMatch = ResetInitiatedRegex.Match(input);
        }

        public bool IsValid
        {
            get { return _resetInitiatedMatch.Success; }
        }
        public string Response
        {
            // Returns the matched phrase itself, or an empty string when the input did not match.
            get { return _resetInitiatedMatch.Groups["resetInitiatedResponse"].Value; }
        }
    }
}
