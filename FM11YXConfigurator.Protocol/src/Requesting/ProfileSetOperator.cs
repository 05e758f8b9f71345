/*
 * Set-profile request covering the HomeOperator, OperatorsList and OperatorTimeStep names under
 * the prefix P:SOperator:; a reply matches [PARAM.PARSER]->SOPERATOR processed plus the response
 * end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetOperator : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
          get { return SetProfileResponseRegex; }
        }

        private static readonly Regex SetProfileResponseRegex =
          new Regex(@"\[PARAM\.PARSER\]\->SOPERATOR processed" + Constants.ResponsePacketEndToken, RegexOptions.Compiled);
        
        public ProfileSetOperator (Profile profile) : base (profile, "P:SOperator:", new[] {"HomeOperator","OperatorsList", "OperatorTimeStep"})
        {
        }

    }

}
