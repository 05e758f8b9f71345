using System;
using System.IO;

namespace FM11YXConfigurator.Common
{
    /// <summary>
    /// Provides the constants used in the application
    /// </summary>
    public static class Constants
    {
        public const Int32 DialNumberLength = 10;
        public const Int32 HostNameLength = 32;
        public const Int32 UserNameLength = 30;
        public const Int32 PasswordLength = 30;
        public const Int32 IpAddressLength = 16;
        public const Int32 SecureNumberLength = 16;
        public const Int32 VersionLength = 10;
        public const Int32 ProfileOperatorsCount = 50;
        public const Int32 ProfileGeoFencesCount = 5;
        public const Int32 ProfileIoCount = 29;
        public const Int32 EventNumCount = 10;
        public const Int32 ProfileIButtonCount = 50;
        public const String DefaultProfileFilename = "default.xml";
        /// <summary>
        /// Every packet on the serial line ends with a line end, requests and responses alike.
        /// </summary>
        public const String RequestPacketEndToken = "\r\n";
        public const String ResponsePacketEndToken = "\r\n";

        public static String DefaultProfilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultProfileFilename); }
        }

    }
}
