/*
 * Set-profile request for the GPRS name, sent with the prefix P:SGprs:; a reply matches when it
 * reads [PARAM.PARSER]->SGPRS processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetGprs : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return ProfileSetResponseRegex; }
        }

        private static readonly Regex ProfileSetResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SGPRS processed" + Constants.ResponsePacketEndToken,
              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// SetProfileDataInvoker builds this type through this Profile-only constructor.
        /// </summary>
        public ProfileSetGprs (Profile profile) : base(profile, "P:SGprs:", new[] { "GPRS" })
        {
        }
    }

}
