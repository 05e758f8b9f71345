/*
 * Classifies a device's security state from its IMEI, firmware spec number, stored hash and login
 * counter. The state depends on whether the stored hash equals an uppercase hex SHA-1 of the IMEI
 * followed by the spec number.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace FM11YXConfigurator.Common
{
    public class ConfiguratorSecurity
    {

        public static SecurityState GetSecurityStatus(string imei, FirmwareVersion fwVersion, string hash, byte loginCounter)
        {
            if (imei.Length != 15)
                return SecurityState.UnknowIMEI;

            // A zero counter gives Locked, whatever the hash holds.
            if (loginCounter > 0)
            {
                var strPassword = imei + fwVersion.SpecNumber;
                var strHash = GetSHA1(strPassword);

                // The comparison is ordinal and case-sensitive, so a lowercase hash never counts
                // as Unsecured.
                if (string.Equals(hash, strHash))
                    return SecurityState.Unsecured;
                return SecurityState.Secured;
            }
            return SecurityState.Locked;
        }

        public static string GetSHA1(string input)
        {
            var bytes = Encoding.ASCII.GetBytes(input);
            var hashBytes = new SHA1Managed().ComputeHash(bytes);
            // Each of the 20 bytes becomes two hex digits, giving 40 characters.
            return hashBytes.Aggregate(string.Empty, (current, b) => current + b.ToString("X2"));
        }
    }
}
