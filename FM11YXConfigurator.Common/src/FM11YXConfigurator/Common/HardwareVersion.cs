/*
 * Wraps a hardware version string without parsing or checking it. SetVersion only builds a new
 * value from its input through the out parameter.
 */
namespace FM11YXConfigurator.Common
{
    public struct HardwareVersion
    {
        private readonly string _hwVersion;

        public HardwareVersion(string version)
        {
            _hwVersion = version;
        }

        public string Version
        {
            get { return _hwVersion; }
        }

        public static void SetVersion(string input, out HardwareVersion hwversion)
        {
            hwversion = new HardwareVersion(input);
        }
    }
}
