using System;

namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    /// <summary>
    /// An error met while talking to the device.
    /// </summary>
    public class GpsSerialPortErrorEventArgs : EventArgs
    {
        public GpsSerialPortErrorEventArgs(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; private set; }
    }
}
