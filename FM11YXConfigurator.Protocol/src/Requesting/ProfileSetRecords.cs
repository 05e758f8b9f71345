/*
 * Set-profile request for the Record name, sent with the prefix P:SRecord:; a reply matches
 * [PARAM.PARSER]->SRECORD processed followed by the response end token, using an interpreted
 * regex.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetRecords : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly Regex SetProfileResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SRECORD processed" + Constants.ResponsePacketEndToken,
              RegexOptions.None);

        public ProfileSetRecords(Profile profile)
            : base(profile, "P:SRecord:", new[] { "Record" })
        {
        }
    }
}
