/*
 * Builds the parameterless .info request plus the end token; its base class throws when asked for
 * a response packet.
 */
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ActualProfileRequest : RequestPacketBase
    {
        public override string Request
        {
            get { return string.Format(Globalization.FormatProvider, @".info{0}", Constants.RequestPacketEndToken); }
        }
    }
}
