/*
 * Formats a byte sequence as two-digit uppercase hex values joined by a separator, breaking the
 * line before every itemsPerLine-th item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FM11YXConfigurator.Common
{
    public static class ArrayExtensions
    {
        public static String ToString(this IEnumerable<byte> array, string seperator, int itemsPerLine)
        {
            return string.Join(seperator,
                                    array.Select(
                                        (x, n) => n == 0 || n % itemsPerLine != 0 ? x.ToString("X2") : Environment.NewLine + x.ToString("X2"))
                                    .ToArray());
        }
    }
}
