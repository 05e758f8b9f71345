/*
 * Mutable holder for the control activity data block, one of the TachoData types implementing
 * IBlock. Integer fields start at -1 and strings start empty, so an instance made by the
 * parameterless constructor reads as unset. controlTime has no such marker and stays
 * DateTime.MinValue until assigned.
 */
namespace MainSpace.TachoData
{
    internal class ControlActivityData : IBlock
    {
        ////Control activity data record 5.8.0
        private System.DateTime controlTime;
        private string titleName = "5.8.0-ControlActivityData";
        /// <summary>
        /// -1 marks an integer not yet assigned; the full constructor overwrites all of them.
        /// </summary>
        private int controlType = -1;
        private int cardType = -1;
        private int cardIssuingMemberState = -1;
        private string cardNumber = "";
        private int vehicleRegistrationNation = -1;
        private string vehicleRegistrationNumber = "";
        private int controlDownloadPeriod = -1;
        private int missingByte = -1;

        public ControlActivityData()
        { }
        /// <summary>
        /// Assigns all nine fields straight from the arguments with no checks, so null strings or
        /// out-of-range codes are stored as given.
        /// </summary>
        public ControlActivityData(int controlType, System.DateTime controlTime, int cardType, int cardIssuingMemberState, string cardNumber,
            int vehicleRegistrationNation, string vehicleRegistrationNumber, int controlDownloadPeriod, int missingByte)
        {
            this.controlType = controlType;
            this.controlTime = controlTime;
            this.cardType = cardType;
            this.cardIssuingMemberState = cardIssuingMemberState;
            this.cardNumber = cardNumber;
            this.vehicleRegistrationNation = vehicleRegistrationNation;
            this.vehicleRegistrationNumber = vehicleRegistrationNumber;
            this.controlDownloadPeriod = controlDownloadPeriod;
            this.missingByte = missingByte;
        }

        /// <summary>
        /// Only the title lacks a setter; every other field can be changed after construction.
        /// </summary>
        public string TitleName { get => titleName; }
        public int ControlType { get => controlType; set => controlType = value; }
        public System.DateTime ControlTime { get => controlTime; set => controlTime = value; }
        public int CardType { get => cardType; set => cardType = value; }
        public int CardIssuingMemberState { get => cardIssuingMemberState; set => cardIssuingMemberState = value; }
        public string CardNumber { get => cardNumber; set => cardNumber = value; }
        public int VehicleRegistrationNation { get => vehicleRegistrationNation; set => vehicleRegistrationNation = value; }
        public string VehicleRegistrationNumber { get => vehicleRegistrationNumber; set => vehicleRegistrationNumber = value; }
        public int ControlDownloadPeriod { get => controlDownloadPeriod; set => controlDownloadPeriod = value; }
        public int MissingByte { get => missingByte; set => missingByte = value; }
    }
}
