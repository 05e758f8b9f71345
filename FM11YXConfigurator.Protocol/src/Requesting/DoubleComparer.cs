/*
 * Treats two boxed doubles as equal when they agree to about seven significant digits, by rounding
 * each to the decimals left over after its integer digits.
 */
using System;
using System.Collections;
using System.Globalization;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class DoubleComparer : IEqualityComparer
    {
        private const int Precision = 7;

        /// <summary>
        /// Each side keeps 7 minus its integer-digit count of decimals, or none once that count
        /// reaches 7: 123.456789 and 123.45681 both become 123.4568 and compare equal, and
        /// 12345678.4 becomes 12345678; 9.6 counts as two digits because it rounds to 10, so it
        /// keeps 5 decimals.
        /// </summary>
        public bool Equals(object x, object y)
        {
            // Both arguments must be boxed doubles: unboxing null throws, and any other boxed type
            // throws InvalidCastException.
            double first = (double)x;
            double second = (double)y;

            int firstDigits = Math.Abs(Math.Round(first, 0)).ToString(CultureInfo.InvariantCulture).Length;
            int firstDecimals = firstDigits >= Precision ? 0 : Precision - firstDigits;

            int secondDigits = Math.Abs(Math.Round(second, 0)).ToString(CultureInfo.InvariantCulture).Length;
            int secondDecimals = secondDigits >= Precision ? 0 : Precision - secondDigits;

            double firstRounded = Math.Round(first * Math.Pow(10d, firstDecimals)) / Math.Pow(10d, firstDecimals);
            double secondRounded = Math.Round(second * Math.Pow(10d, secondDecimals)) / Math.Pow(10d, secondDecimals);

            return firstRounded.Equals(secondRounded);
        }

        /// <summary>
        /// Hash of the value rounded as Equals rounds it, so values this comparer calls equal hash
        /// the same.
        /// </summary>
        public int GetHashCode(object obj)
        {
            double value = (double)obj;
            int digits = Math.Abs(Math.Round(value, 0)).ToString(CultureInfo.InvariantCulture).Length;
            double scale = Math.Pow(10d, digits >= Precision ? 0 : Precision - digits);
            return (Math.Round(value * scale) / scale).GetHashCode();
        }
    }
}
