/*
 * Builds the fixed .reset request followed by the request end token; the class holds no state.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ResetDeviceRequest : RequestPacketBase
    {
        #region Implementation of IRequestPacket

        public override string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".reset{0}", Constants.RequestPacketEndToken);
            }
        }
        #endregion
    }
}
