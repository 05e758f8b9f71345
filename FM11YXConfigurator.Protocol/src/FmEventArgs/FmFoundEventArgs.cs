using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    /// <summary>
    /// The identity and security data of a device that answered.
    /// </summary>
    public class FmFoundEventArgs : System.EventArgs
    {
        public FmFoundEventArgs(string imei, FirmwareVersion fwversion, SecurityState securityStatus, bool loginRequired, byte loginCounter)
        {
            Imei = imei;
            FirmwareVersion = fwversion;
            SecurityStatus = securityStatus;
            LoginRequired = loginRequired;
            LoginCounter = loginCounter;
        }

        public string Imei { get; private set; }
        public FirmwareVersion FirmwareVersion { get; private set; }
        public SecurityState SecurityStatus { get; private set; }
        public bool LoginRequired { get; private set; }
        public byte LoginCounter { get; private set; }
    }
}
