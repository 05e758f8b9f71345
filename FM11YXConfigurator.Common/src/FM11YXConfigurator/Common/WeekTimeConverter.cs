/*
 * Converts a WeekTime to and from its 19-byte form (days byte, then 18 slot bytes) and a
 * comma-separated decimal string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace FM11YXConfigurator.Common
{
    public static class WeekTimeConverter
    {
        public static WeekTime Bytes2WeekTime(byte weekDaysByte, byte[] timeBytes)
        {
            // Returns null unless exactly 18 time bytes are given.
            if (timeBytes.Length != 18)
                return null;

            return new WeekTime(weekDaysByte, timeBytes);
        }

        public static byte[] WeekTime2Bytes(WeekTime weekTime)
        {
            // A null schedule yields 19 zero bytes: no days and no slots set.
            if (weekTime == null)
                return new byte[19];
            var bytes = new byte[19];
            
            bytes[0] = weekTime.WeekDaysByte;

            for (int i = 1; i <= 18; i++)
                bytes[i] = weekTime.TimeBytes[i-1];

            return bytes;
        }

        public static string WeekTime2String(WeekTime weekTime)
        {
            if (weekTime == null)
                return string.Empty;

            string toRet = weekTime.WeekDaysByte.ToString(CultureInfo.InvariantCulture);

            toRet = weekTime.TimeBytes.Aggregate(toRet, (current, bValue) => current + "," + bValue.ToString(CultureInfo.InvariantCulture));

            // The text is the 19 values joined by commas with 255 appended, e.g. "3,0,...,0,255";
            // String2WeekTime ignores that final value.
            return toRet + "," + 255;
        }

        public static WeekTime String2WeekTime(string text)
        {
            var byteList = String2ByteList(text);

            // Only the first 19 values are used, so the trailing 255 and anything after it are
            // dropped; fewer than 19 gives null.
            if (byteList.Count < 19)
                return null;

            return new WeekTime(byteList.GetRange(0, 19));
        }

        private static List<byte> String2ByteList(string text)
        {
            var data = new List<byte>();
            var items = text.Split(',');
            foreach (var item in items)
            {
                byte bRes;
                // Any item that is not a whole number from 0 to 255 throws instead of being
                // skipped, including the empty item left by a doubled comma.
                if (Byte.TryParse(item, out bRes))
                {
                    data.Add(bRes);
                }
                else
                {
                    throw new ArgumentOutOfRangeException("text");
                }
            }

            return data;
        }
    }
}
