using System;
using System.Linq;
using System.Text;
using System.Globalization;

namespace FM11YXConfigurator.Common
{
	/// <summary>
	/// Provides methods to convert hex to decimal or decimal to hex
	/// Can convert decimal to hex and reverse the string flagged for 
	/// little indian (reverse=true)
	/// Example : decimal 253 = 00FD = reverse FD00
	/// Can convert reversed hex to decimal without any setting
	/// Example : reversed hex FD00 = 253
	/// Could easily be modified to handle hex values representing IP addresses
	/// </summary>
	public sealed class HexConverter
	{
		// define characters that represent hexadecimal digits
		private static readonly char[] HexDigits =
		{
			'0', '1', '2', '3', '4', '5', '6', '7',
			'8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
		};
		// public accessors for interface to this class
		// returns true if character is hex 
		public static bool IsHex(char cHex)
		{
			return HexDigits.Contains(char.ToUpperInvariant(cHex));
		}
		// returns true if string has all hex characters in string
		public static bool IsHex(string strHex)
		{
			return strHex.All(c => HexDigits.Contains(char.ToUpperInvariant(c)));
		}

        // converts decimal to hex and reverses string
        public static string ReversedHexStringFromDec(long dec)
        {
            // 4096 gives "1000" and then "0010"; 253 gives "FD"; negative values give sixteen
            // digits in two's complement.
            var hexString = Convert.ToString(dec, 16).ToUpper(CultureInfo.InvariantCulture);

            return ReverseString(hexString);
        }

        // converts reversed Hex string to decimal - simpler swap of algorithm using default
        public static long DecFromReversedHexString(string reversedHexString)
        {
            // Empty input gives 0 here, while ReverseString would throw.
            if (reversedHexString.Length <= 0) return 0;
            // "0010" gives 4096; non-hex characters throw FormatException, and more than sixteen
            // digits overflow.
            return Convert.ToInt64(ReverseString(reversedHexString), 16);
        }

        // pair characters for byte reversal
        private static string ReverseString(string source)
        {
           // An odd length gets one leading zero, so "FD0" becomes "0FD0" and reverses to "D00F".
           if(source.Length > 0 && source.Length % 2 != 0)
            { 
                source = "0"  + source;
            }

            if (source.Length > 0 && source.Length % 2 == 0)
            {

                var sb = new StringBuilder(source.Length);
                // Walks from the end two characters at a time, keeping each pair in its own order.
                for (var i = source.Length; i > 0; i = i - 2)
                {
                    sb.Append(source[i - 2]);
                    sb.Append(source[i - 1]);
                }
                return sb.ToString();
            }

            // Only empty input reaches this throw.
            throw new ArgumentException("Input String Length Must Be Greater Than Zero And Even");
        }

        // with parameter <param name="groupEach> = how many characters we wish to reverse 
        // at a time - 2 for normal byte pair
        // groupEach can also be used for reversing IP Ranges encoded in HEX remote GPRS

        public static string ReverseString(string source, int groupEach)
        {
            // Pads on the left until the length is a multiple of groupEach; groupEach 0 throws
            // DivideByZeroException.
            if (source.Length > 0 && source.Length % groupEach != 0)
            {
                while (source.Length % groupEach != 0)
                {
                    source = "0" + source;
                }
            }

            if (source.Length > 0 && source.Length % groupEach == 0)
            {
                var sb = new StringBuilder(source.Length);
                // Group order is reversed, but characters inside a group keep their order:
                // "ABCDEF12" by 2 gives "12EFCDAB", and "12345" by 4 gives "00012345" and then
                // "23450001".
                for (var i = source.Length; i > 0; i = i - groupEach)
                {
                    for (var j = groupEach; j > 0; j--)
                    {
                        sb.Append(source[i - j]);
                    }
                }
                return sb.ToString();
            }
            throw new ArgumentException("Input String Length Must Be Greater Than Zero And Even");
        }
        

	}
}
