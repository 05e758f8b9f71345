/*
 * Checks device text for the word Configured preceded by a whitespace character; the match runs
 * once in the constructor and IsValid reports its outcome.
 */
using System.Text.RegularExpressions;

namespace FM11YXConfigurator.Protocol
{
    internal class PacketResponse : IResponsePacket
    {
        private Match _match;
        /// <summary>
        /// The pattern is not anchored, so the word may appear anywhere in the input and any text
        /// after it is ignored.
        /// </summary>
        private static readonly Regex packetRegex = new Regex(@".*\sConfigured",RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public PacketResponse(string input)
        {
            _match = packetRegex.Match(input);
        }

        #region IResponsePacket Members
        public bool IsValid
        {
            get { return _match.Success; }
        }
        public string Response
        {
            get { return _match.Groups["id"].Value; }
        }

        #endregion
    }
}
