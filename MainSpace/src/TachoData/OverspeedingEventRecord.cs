/*
 * Plain mutable record of one overspeeding event: type and purpose codes, begin and end times,
 * maximum and average speed, the card number at the start, and a count of similar events. Unlike
 * the IBlock classes it has no title and no -1 markers. A parameterless instance holds zero bytes,
 * DateTime.MinValue times and a null card number.
 */
namespace MainSpace.TachoData
{
    public class OverspeedingEventRecord
    {
        private byte eventType;
        private byte eventRecordPurpose;
        private System.DateTime eventBeginTime;
        private System.DateTime eventEndTime;
        /// <summary>
        /// As bytes, speeds and counts range from 0 to 255, so callers must narrow wider values
        /// before storing them.
        /// </summary>
        private byte maxSpeedValue;
        private byte averageSpeedValue;
        private string cardNumberDriverSlotBegin;
        private byte similarEventsNumber;

        public OverspeedingEventRecord() { }

        /// <summary>
        /// Stores arguments unchecked, so an end time earlier than the begin time, or a null card
        /// number, is kept as given.
        /// </summary>
        public OverspeedingEventRecord(byte eventType, byte eventRecordPurpose, System.DateTime eventBeginTime, System.DateTime eventEndTime,
            byte maxSpeedValue, byte averageSpeedValue, string cardNumberDriverSlotBegin, byte similarEventsNumber)
        {
            this.eventType = eventType;
            this.eventRecordPurpose = eventRecordPurpose;
            this.eventBeginTime = eventBeginTime;
            this.eventEndTime = eventEndTime;
            this.maxSpeedValue = maxSpeedValue;
            this.averageSpeedValue = averageSpeedValue;
            this.cardNumberDriverSlotBegin = cardNumberDriverSlotBegin;
            this.similarEventsNumber = similarEventsNumber;
        }

        public byte EventType { get => eventType; set => eventType = value; }
        public byte EventRecordPurpose { get => eventRecordPurpose; set => eventRecordPurpose = value; }
        public System.DateTime EventBeginTime { get => eventBeginTime; set => eventBeginTime = value; }
        public System.DateTime EventEndTime { get => eventEndTime; set => eventEndTime = value; }
        public byte MaxSpeedValue { get => maxSpeedValue; set => maxSpeedValue = value; }
        public byte AverageSpeedValue { get => averageSpeedValue; set => averageSpeedValue = value; }
        public string CardNumberDriverSlotBegin { get => cardNumberDriverSlotBegin; set => cardNumberDriverSlotBegin = value; }
        public byte SimilarEventsNumber { get => similarEventsNumber; set => similarEventsNumber = value; }
    }
}
