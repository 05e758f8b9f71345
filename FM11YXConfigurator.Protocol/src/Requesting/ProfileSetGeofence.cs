/*
 * Set-profile request sent with the prefix P:SGeofence: that covers both the Geofencing and Frame
 * names; its reply must match [PARAM.PARSER]->SGEOFENCE processed followed by the response end
 * token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetGeofence : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return ProfileSetResponseRegex; }
        }

        private static readonly Regex ProfileSetResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SGEOFENCE processed" + Constants.ResponsePacketEndToken,
              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public ProfileSetGeofence (Profile profile) : base(profile, "P:SGeofence:", new[] { "Geofencing","Frame" })
        {
        }
    }
}
