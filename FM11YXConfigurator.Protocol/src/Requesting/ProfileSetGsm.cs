/*
 * Set-profile request for the Gsm name, sent with the prefix P:SGsm:; a reply matches when it
 * reads [PARAM.PARSER]->SGSM processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetGsm : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return ProfileSetResponseRegex; }
        }

        private static readonly Regex ProfileSetResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SGSM processed" + Constants.ResponsePacketEndToken,
              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// A name outside the ProfileSet prefix would drop this type from SetProfileDataInvoker's
        /// list.
        /// </summary>
        public ProfileSetGsm (Profile profile) : base(profile, "P:SGsm:", new[] { "Gsm" })
        {
        }
    }
}
