/*
 * Set-profile request for the AutoGeofencing name, sent with the prefix P:SAutogeofence:; the
 * reply counts as a match when it reads [PARAM.PARSER]->SAUTOGEOFENCE processed followed by the
 * response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetAutoGeofence : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return ProfileSetResponseRegex; }
        }

        private static readonly Regex ProfileSetResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SAUTOGEOFENCE processed" + Constants.ResponsePacketEndToken,
              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// SetProfileDataInvoker finds this type by its name prefix and builds it through this
        /// Profile-only constructor.
        /// </summary>
        public ProfileSetAutoGeofence (Profile profile) : base(profile, "P:SAutogeofence:", new[] { "AutoGeofencing" })
        {
        }
    }
}
