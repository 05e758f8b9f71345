/*
 * Set-profile request for the IButtonList name, sent with the prefix P:SIbuttons:; a reply matches
 * when it reads [PARAM.PARSER]->SIBUTTONS processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetIButtonList : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return ProfileSetResponseRegex; }
        }

        private static readonly Regex ProfileSetResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SIBUTTONS processed" + Constants.ResponsePacketEndToken,
              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// SetProfileDataInvoker finds this type by its name and needs exactly this Profile-only
        /// constructor.
        /// </summary>
        public ProfileSetIButtonList(Profile profile)
            : base(profile, "P:SIbuttons:", new[] { "IButtonList" })
        {
        }
    }
}
