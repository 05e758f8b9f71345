/*
 * Splits raw device text into profile packets. ProfileResponseBuilder finds every packet matching
 * the profile pattern and wraps each in a ProfileResponse, which always reports valid. It queues
 * them in the order they appear. Queued packets stay across TryBuild calls until
 * GetProfileResponse takes them out.
 */
namespace FM11YXConfigurator.Protocol.Parsing
{
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    using FM11YXConfigurator.Common;

    internal class ProfileResponse : IResponsePacket
    {
        private string _response;

        public ProfileResponse(string response)
        {
            _response = response;
        }

        public bool IsValid
        {
            get { return true; }
        }

        public string Response
        {
            get { return _response; }
        }
    }

    internal class ProfileResponseBuilder
    {
        /// <summary>
        /// The end token fills both the character class and the terminator. A packet body is
        /// therefore one or more characters, none of which appears in the token, ending at the
        /// first token.
        /// </summary>
        private static readonly string
            _ProfilePacketPattern = string.Format(
                Globalization.FormatProvider, @"((P:(\w+|\w+_\w+|P:Version))|S:SleepTmo|S:DismissTS|S:SMS_Event|S:SMS_EventNumbers|S:GNSS):([^{0}])+{0}",
                Constants.ResponsePacketEndToken);

        private static readonly Regex _ProfilePacketRegex =
            new Regex(_ProfilePacketPattern, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Queue<ProfileResponse> _responses;

        public ProfileResponseBuilder()
        {
            _responses = new Queue<ProfileResponse>();
        }

        public bool TryBuild(string input)
        {
            var matches = _ProfilePacketRegex.Matches(input);

            if (matches.Count > 0)
            {
                foreach (Match match in matches)
                {
                    if (match.Success)
                    {
                        _responses.Enqueue(new ProfileResponse(match.Value));
                    }
                }
                return true;
            }

            return false;
        }

        public ProfileResponse GetProfileResponse()
        {
            // Dequeue throws InvalidOperationException when the queue is empty, so check
            // HasProfileResponse first.
            return _responses.Dequeue();
        }

        public bool HasProfileResponse
        {
            get
            {
                return _responses.Count > 0;
            }
        }
    }

}
