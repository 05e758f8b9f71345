namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    /// <summary>
    /// Whether the device answered on the port.
    /// </summary>
    public class DeviceFoundEventArgs : System.EventArgs
    {
        public DeviceFoundEventArgs(bool found)
        {
            Found = found;
        }

        public bool Found { get; private set; }
    }
}
