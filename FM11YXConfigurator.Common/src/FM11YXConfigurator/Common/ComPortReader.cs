/*
 * Lists serial port names that look like Windows COM ports or Linux USB serial devices, sorted by
 * COM number where possible. GetComPortNames filters the system port list through IsComPort, then
 * sorts it with CompareCOMPorts. If sorting throws, a warning is logged and the filtered list is
 * returned in its original order.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using Jalterex.Logging;

namespace FM11YXConfigurator.Common
{
    public class ComPortReader
    {
        public static string[] GetComPortNames()
        {
            var portNames = Array.FindAll(SerialPort.GetPortNames(), IsComPort);
            try
            {
                Array.Sort(portNames, CompareCOMPorts);
            }
            catch
            {
                LogManager.GetLogger("Protocol.PanelInfo").Warn("Com port sorting error, showing unsorted");
            }
            return portNames;
        }
        
        private static bool IsComPort(string strPort)
        {
            // Under Mono the USB serial ports are named /dev/ttyUSB… and /dev/ttyACM…
            return strPort.StartsWith("COM") || strPort.StartsWith("/dev/ttyUSB") || strPort.StartsWith("/dev/ttyACM");
        }

        /// <summary>
        /// Orders ports by the number after COM, so COM2 comes before COM10, unlike a plain string
        /// sort. A name without COM and digits, such as /dev/ttyUSB0, compares equal to every port.
        /// </summary>
        private static int CompareCOMPorts(string port1, string port2)
        {
            const string pattern = "COM(?<num>\\d+).*";
            var regx = new Regex(pattern);
            var result1 = regx.Match(port1);
            int res1;
            if (result1.Success) 
                res1 = int.Parse(result1.Groups["num"].Value);
            else
                return 0;
            var result2 = regx.Match(port2);
            int res2;
            if (result2.Success) 
                res2 = int.Parse(result2.Groups["num"].Value);
            else
                return 0;

            // Example: COM3 against COM12 gives 3 - 12 = -9, so COM3 sorts first.
            return res1 - res2;
        }
    }
}
