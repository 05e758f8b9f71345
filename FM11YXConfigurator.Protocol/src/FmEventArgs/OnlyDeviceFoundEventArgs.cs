/*
 * Carries the result of a device search on one serial port: whether a device was found and the
 * port name, alongside the device details that the base event arguments already hold.
 */
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    public class OnlyDeviceFoundEventArgs : FmFoundEventArgs
    {
        private readonly bool _found;
        private readonly string _portName;
        public OnlyDeviceFoundEventArgs(bool found, string portName, string imei, FirmwareVersion fwversion, SecurityState securityStatus, bool loginRequired, byte loginCounter)
          : base(imei, fwversion, securityStatus, loginRequired, loginCounter)
        {
            _found = found;
            _portName = portName;
        }

        public bool Found { get { return _found; } }
        public string PortName { get { return _portName; } }
    }
}
