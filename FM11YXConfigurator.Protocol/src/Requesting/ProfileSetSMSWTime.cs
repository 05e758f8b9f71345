/*
 * Set-profile request for the SSMSWTime name, sent with the prefix P:SSMSWTime:; a reply matches
 * only when it reads [PARAM.PARSER]->P:SSMSWTIME processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetSMSWTime : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }
        private static readonly Regex SetProfileResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->P:SSMSWTIME processed" + Constants.ResponsePacketEndToken,
              RegexOptions.None);

        public ProfileSetSMSWTime(Profile profile)
            : base(profile, "P:SSMSWTime:", new[] { "SSMSWTime" })
        {
        }
    }
}
