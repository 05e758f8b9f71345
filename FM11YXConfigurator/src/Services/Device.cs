namespace FM11YXConfigurator.Services
{
    /// <summary>
    /// The device a configuration file is written for, as its header names it.
    /// </summary>
    public sealed class Device
    {
        public Device(string imei, string moduleType, string firmwareVersion)
        {
            Imei = imei;
            ModuleType = moduleType;
            FirmwareVersion = firmwareVersion;
        }

        public string Imei { get; private set; }
        public string ModuleType { get; private set; }
        public string FirmwareVersion { get; private set; }
    }
}
