/*
 * Event arguments that hand a received firmware version to handlers; only the constructor assigns
 * it, so it never changes afterwards.
 */
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    public class VersionRecievedEventArgs : System.EventArgs
    {
        private FirmwareVersion _fwVersion;

        public VersionRecievedEventArgs(FirmwareVersion firmwareVersion)
        {
            _fwVersion = firmwareVersion;
        }

        public FirmwareVersion FirmwareVersion
        {
          get { return _fwVersion; }
        }
    }
}
