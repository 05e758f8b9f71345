using System;
using System.Globalization;

namespace FM11YXConfigurator.Protocol
{
    /// <summary>
    /// The device reads and writes numbers in the invariant culture.
    /// </summary>
    public static class Globalization
    {
        public static IFormatProvider FormatProvider
        {
            get { return CultureInfo.InvariantCulture; }
        }
    }
}
