/*
 * Set-profile request for the IO name, sent with the prefix P:IO:; a reply matches when it reads
 * [PARAM.PARSER]->IO processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetIo : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return ProfileSetResponseRegex; }
        }

        private static readonly Regex ProfileSetResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->IO processed" + Constants.ResponsePacketEndToken,
              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// SetProfileDataInvoker builds this type through this Profile-only constructor.
        /// </summary>
        public ProfileSetIo(Profile profile)
            : base(profile, "P:IO:", new[] { "IO" })
        {
        }
    }
}
