/*
 * Holds a weekly schedule made of two parts: one byte whose eight bits mark days, and 144
 * ten-minute slots covering one day, each with an on/off bit. The constructors unpack raw bytes
 * into a BitArray for the days and a DataTable of Bit and Time rows. Callers can edit that table
 * in place through TimeDataTable. The TimeBytes getter packs the Bit column back into 18 bytes, so
 * the table is the only store of slot state. WeekTimeConverter builds instances and turns them
 * back into bytes or text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;

namespace FM11YXConfigurator.Common
{
    public class WeekTime : IDisposable
    {
        private readonly BitArray _weekDaysBits;
        private readonly DataTable _timeDataTable;

        /// <summary>
        /// timeBytes must hold at least 18 bytes (144 bits), or reading bitArray[i] throws; bits
        /// are taken least significant first within each byte.
        /// </summary>
        internal WeekTime(byte weekDaysByte, byte[] timeBytes)
        {
            _weekDaysBits = new BitArray(new [] { weekDaysByte });

            _timeDataTable = new DataTable {Locale = CultureInfo.InvariantCulture};
            _timeDataTable.Columns.Add("Bit", typeof(bool));
            _timeDataTable.Columns.Add("Time", typeof(string));
            var bitArray = new BitArray(timeBytes);
            DateTime curTime = default(DateTime);
            
            // Slot i starts i*10 minutes after midnight; e.g. i = 7 gives 01:10, and the last
            // slot, i = 143, gives 23:50.
            for (int i = 0; i < 144; i++)
            {
                string hourPart = curTime.TimeOfDay.Hours.ToString("00", NumberFormatInfo.InvariantInfo);
                string minutePart = curTime.TimeOfDay.Minutes.ToString("00", NumberFormatInfo.InvariantInfo);
                var tRow = _timeDataTable.NewRow();
                tRow["Bit"] = bitArray[i];
                tRow["Time"] = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", hourPart, minutePart);
                _timeDataTable.Rows.Add(tRow);
                curTime = curTime.AddMinutes(10);
            }
        }

        /// <summary>
        /// Takes the days byte followed by the time bytes in one list; RemoveAt strips the first
        /// element from the caller's own list.
        /// </summary>
        internal WeekTime(List<byte> weekTime)
        {
            _weekDaysBits = new BitArray(new[] { weekTime[0] });

            _timeDataTable = new DataTable { Locale = CultureInfo.InvariantCulture };
            _timeDataTable.Columns.Add("Bit", typeof(bool));
            _timeDataTable.Columns.Add("Time", typeof(string));
            weekTime.RemoveAt(0);
            var bitArray = new BitArray(weekTime.ToArray());
            DateTime curTime = default(DateTime);

            for (int i = 0; i < 144; i++)
            {
                string hourPart = curTime.TimeOfDay.Hours.ToString("00", NumberFormatInfo.InvariantInfo);
                string minutePart = curTime.TimeOfDay.Minutes.ToString("00", NumberFormatInfo.InvariantInfo);
                var tRow = _timeDataTable.NewRow();
                tRow["Bit"] = bitArray[i];
                tRow["Time"] = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", hourPart, minutePart);
                _timeDataTable.Rows.Add(tRow);
                curTime = curTime.AddMinutes(10);
            }
        }

        /// <summary>
        /// Returns a copy, so changing it leaves the stored days unchanged; use SetWeekDay to
        /// change them.
        /// </summary>
        public BitArray WeekDays
        {
            get
            {
                var a = new byte[1];
                _weekDaysBits.CopyTo(a, 0);
                return new BitArray(a);
            }
        }

        public byte WeekDaysByte
        {
            get
            {
                var a = new byte[1];
                _weekDaysBits.CopyTo(a, 0);
                return a[0];
            }
        }

        /// <summary>
        /// dayOfWeek is the bit index 0 to 7 in the days byte; BitArray.Set throws outside that
        /// range.
        /// </summary>
        public void SetWeekDay(int dayOfWeek, bool value)
        {
            _weekDaysBits.Set(dayOfWeek, value);
        }

        /// <summary>
        /// Rebuilt on each access from the Bit column: row i sets bit i, so rows 0 to 7 form byte 0
        /// with row 0 as its lowest bit. A Bit cell holding DBNull makes the cast throw.
        /// </summary>
        public ReadOnlyCollection<byte> TimeBytes
        {
            get
            {                
                var tmpBA = new BitArray(144);

                for (int i = 0; i < _timeDataTable.Rows.Count; i++)
                {
                    var bit = (bool)_timeDataTable.Rows[i]["Bit"];
                    tmpBA.Set(i, bit);
                }

                var resArray = new byte[18];
                tmpBA.CopyTo(resArray, 0);
                return Array.AsReadOnly(resArray);
            }
        }

        public DataTable TimeDataTable { get { return _timeDataTable; } }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_timeDataTable != null)
                {
                    _timeDataTable.Dispose();
                }
            }
        }
    }
}
