namespace FM11YXConfigurator.Common
{
    using global::System;
    using global::System.Data;
    using global::System.Linq;

    /// <summary>
    /// The device profile: one table per section. Every table but SMSEventCurNum has its key column
    /// first; the other columns follow in the order the device protocol carries them.
    /// </summary>
    public partial class Profile : DataSet
    {
        public Profile()
        {
            DataSetName = "Profile";
            Tables.AddRange(new DataTable[]
            {
                _Profile = new ProfileDataTable(),
                System = new SystemDataTable(),
                Record = Single("Record", "SortMode", typeof(byte), "RefreshTimeout", typeof(uint), "ServerResponseTmo", typeof(uint),
                    "MaxPacketSize", typeof(uint), "Reserved3", typeof(uint), "Reserved4", typeof(uint)),
                Geofencing = Single("Geofencing", "FrameBorderSize", typeof(uint)),
                Frame = new ProfileTable<DataRow>("Frame", "FrameId", "ShapeType", typeof(byte), "Priority", typeof(byte), "Event", typeof(byte),
                    "X1", typeof(double), "Y1", typeof(double), "X2", typeof(double), "Y2", typeof(double)),
                AutoGeofencing = Single("AutoGeofencing", "DeactivateBy", typeof(byte), "Active", typeof(byte), "ActivationTimeout", typeof(uint),
                    "Priority", typeof(byte), "Event", typeof(byte), "Radius", typeof(uint), "Reserved1", typeof(uint), "Reserved2", typeof(uint)),
                Gsm = Single("Gsm", "AnswerAuto", typeof(byte), "TransferProtocol", typeof(byte), "MinSavedRecords", typeof(byte)),
                GPRS = Single("GPRS", "Enable", typeof(byte), "DialNumber", typeof(string), "Apn", typeof(string), "UserName", typeof(string),
                    "Password", typeof(string), "TargetServerIp", typeof(string), "TargetServerPort", typeof(ushort), "Protocol", typeof(byte),
                    "Reserved1", typeof(uint), "Reserved2", typeof(uint)),
                Sms = Single("Sms", "SmsEnable", typeof(byte), "Timeout", typeof(uint), "SmsLogin", typeof(string), "SmsPassword", typeof(string)),
                Securnum = new ProfileTable<DataRow>("Securnum", "SecurnumId", "AuthPhoneNum", typeof(string)),
                HomeOperator = new HomeOperatorDataTable(),
                OperatorsList = new ProfileTable<OperatorsListRow>("OperatorsList", "OperatorsListId", "Code", typeof(string)),
                OperatorTimeStep = Single("OperatorTimeStep", "TimeStep", typeof(uint)),
                SSMSWTime = Single("SSMSWTime", "WeekTime", typeof(string)),
                Trip = new TripDataTable(),
                IO = new ProfileTable<DataRow>("IO", "IOId", "Enable", typeof(byte), "Priority", typeof(byte), "HighLevel", typeof(int),
                    "LowLevel", typeof(int), "GenerateEvent", typeof(byte), "AvgCounter", typeof(uint)),
                sModes = new ProfileTable<DataRow>("sModes", "sModesId", "MinPeriod", typeof(uint), "MinDistance", typeof(uint),
                    "MinAngle", typeof(uint), "MinSavedRecords", typeof(byte), "SendPeriod", typeof(uint), "SmsWeekTime", typeof(string)),
                Scenarios = Single("Scenarios", "Out1Scenario", typeof(byte), "Out2Scenario", typeof(byte), "MaxAccelerationForce", typeof(double),
                    "MaxBrakingForce", typeof(double), "MaxCorneringAngle", typeof(double), "MaxAllowedSpeed", typeof(uint),
                    "Reserved1", typeof(uint), "Reserved2", typeof(uint)),
                IButtonList = new ProfileTable<DataRow>("IButtonList", "IButtonListId", "IButtonId", typeof(string)),
                Eventnum = new ProfileTable<EventnumRow>("Eventnum", "EventnumId", "AuthPhoneNum", typeof(string)),
                SmsEvent = new ProfileTable<DataRow>("SmsEvent", "SmsEventId", "Eventnum", typeof(byte), "Enable", typeof(bool),
                    "NumberIndex", typeof(int), "Text", typeof(string)),
                SleepTMO = Single("SleepTMO", "SleepTMO", typeof(uint)),
                SMSEventCurNum = new ProfileTable<DataRow>("SMSEventCurNum", null, "CurRowIndex", typeof(int)),
                DismissTS = Single("DismissTS", "DismissTS", typeof(byte)),
                Gnss = Single("Gnss", "Gnss", typeof(byte)),
            });
        }

        public ProfileDataTable _Profile { get; private set; }
        public SystemDataTable System { get; private set; }
        public ProfileTable<DataRow> Record { get; private set; }
        public ProfileTable<DataRow> Geofencing { get; private set; }
        public ProfileTable<DataRow> Frame { get; private set; }
        public ProfileTable<DataRow> AutoGeofencing { get; private set; }
        public ProfileTable<DataRow> Gsm { get; private set; }
        public ProfileTable<DataRow> GPRS { get; private set; }
        public ProfileTable<DataRow> Sms { get; private set; }
        public ProfileTable<DataRow> Securnum { get; private set; }
        public HomeOperatorDataTable HomeOperator { get; private set; }
        public ProfileTable<OperatorsListRow> OperatorsList { get; private set; }
        public ProfileTable<DataRow> OperatorTimeStep { get; private set; }
        public ProfileTable<DataRow> SSMSWTime { get; private set; }
        public TripDataTable Trip { get; private set; }
        public ProfileTable<DataRow> IO { get; private set; }
        public ProfileTable<DataRow> sModes { get; private set; }
        public ProfileTable<DataRow> Scenarios { get; private set; }
        public ProfileTable<DataRow> IButtonList { get; private set; }
        public ProfileTable<EventnumRow> Eventnum { get; private set; }
        public ProfileTable<DataRow> SmsEvent { get; private set; }
        public ProfileTable<DataRow> SleepTMO { get; private set; }
        public ProfileTable<DataRow> SMSEventCurNum { get; private set; }
        public ProfileTable<DataRow> DismissTS { get; private set; }
        public ProfileTable<DataRow> Gnss { get; private set; }

        /// <summary>
        /// The number of the profile held: that of its Profile row, 1 while there is none.
        /// </summary>
        public int CurrentProfileId
        {
            get { return _Profile.Count > 0 ? _Profile[0].ProfileId : 1; }
        }

        /// <summary>
        /// True once any section holds a row.
        /// </summary>
        public bool HasData
        {
            get { return Tables.Cast<DataTable>().Any(t => t != SMSEventCurNum && t.Rows.Count > 0); }
        }

        private static ProfileTable<DataRow> Single(string name, params object[] columns)
        {
            return new ProfileTable<DataRow>(name, "ProfileId", columns);
        }

        /// <summary>
        /// A section table: the key column (none when keyColumn is null), then name and type
        /// pairs; numbers default to 0, text to empty.
        /// </summary>
        public class ProfileTable<TRow> : DataTable where TRow : DataRow
        {
            public ProfileTable() { }

            public ProfileTable(string name, string keyColumn, params object[] columns) : base(name)
            {
                if (keyColumn != null)
                {
                    PrimaryKey = new[] { Columns.Add(keyColumn, typeof(int)) };
                }
                for (int i = 0; i < columns.Length; i += 2)
                {
                    var type = (Type)columns[i + 1];
                    Columns.Add((string)columns[i], type).DefaultValue = type == typeof(string) ? (object)string.Empty : Convert.ChangeType(0, type);
                }
            }

            public TRow this[int index]
            {
                get { return (TRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return typeof(TRow) == typeof(DataRow) ? base.NewRowFromBuilder(builder)
                    : (TRow)Activator.CreateInstance(typeof(TRow), builder);
            }
        }

        public class ProfileDataTable : ProfileTable<ProfileRow>
        {
            public ProfileDataTable() : base("Profile", "ProfileId", "Version", typeof(string)) { }
        }

        public class SystemDataTable : ProfileTable<SystemRow>
        {
            public SystemDataTable() : base("System", "ProfileId", "DeepSleepEnable", typeof(byte), "PowerMode", typeof(byte),
                "MovDetectMode", typeof(byte), "StaticNavigation", typeof(byte), "IgnitionSource", typeof(byte),
                "HighVoltageLevel", typeof(uint), "LowVoltageLevel", typeof(uint), "Reserved3", typeof(uint), "Reserved4", typeof(uint),
                "Reserved5", typeof(uint), "String25", typeof(string)) { }

            public SystemRow NewSystemRow() { return (SystemRow)NewRow(); }

            public void AddSystemRow(SystemRow row) { Rows.Add(row); }
        }

        public class TripDataTable : ProfileTable<TripRow>
        {
            public TripDataTable() : base("Trip", "ProfileId", "Enable", typeof(byte), "StartStopSpeed", typeof(byte),
                "Timeout", typeof(ushort), "ContinuousCounting", typeof(byte), "Reserved1", typeof(uint)) { }

            public TripRow NewTripRow() { return (TripRow)NewRow(); }

            public void AddTripRow(TripRow row) { Rows.Add(row); }
        }

        public class HomeOperatorDataTable : ProfileTable<DataRow>
        {
            public HomeOperatorDataTable() : base("HomeOperator", "ProfileId", "HomeOperator", typeof(string)) { }

            public DataColumn HomeOperatorColumn
            {
                get { return Columns["HomeOperator"]; }
            }
        }

        public class ProfileRow : DataRow
        {
            public ProfileRow(DataRowBuilder builder) : base(builder) { }

            public int ProfileId { get { return (int)this["ProfileId"]; } set { this["ProfileId"] = value; } }
            public string Version { get { return (string)this["Version"]; } set { this["Version"] = value; } }
        }

        public class SystemRow : DataRow
        {
            public SystemRow(DataRowBuilder builder) : base(builder) { }

            public int ProfileId { get { return (int)this["ProfileId"]; } set { this["ProfileId"] = value; } }
            public byte DeepSleepEnable { get { return (byte)this["DeepSleepEnable"]; } set { this["DeepSleepEnable"] = value; } }
            public byte PowerMode { get { return (byte)this["PowerMode"]; } set { this["PowerMode"] = value; } }
            public byte MovDetectMode { get { return (byte)this["MovDetectMode"]; } set { this["MovDetectMode"] = value; } }
            public byte StaticNavigation { get { return (byte)this["StaticNavigation"]; } set { this["StaticNavigation"] = value; } }
            public byte IgnitionSource { get { return (byte)this["IgnitionSource"]; } set { this["IgnitionSource"] = value; } }
            public uint HighVoltageLevel { get { return (uint)this["HighVoltageLevel"]; } set { this["HighVoltageLevel"] = value; } }
            public uint LowVoltageLevel { get { return (uint)this["LowVoltageLevel"]; } set { this["LowVoltageLevel"] = value; } }
            public uint Reserved3 { get { return (uint)this["Reserved3"]; } set { this["Reserved3"] = value; } }
            public uint Reserved4 { get { return (uint)this["Reserved4"]; } set { this["Reserved4"] = value; } }
            public uint Reserved5 { get { return (uint)this["Reserved5"]; } set { this["Reserved5"] = value; } }
            public string String25 { get { return (string)this["String25"]; } set { this["String25"] = value; } }
        }

        public class TripRow : DataRow
        {
            public TripRow(DataRowBuilder builder) : base(builder) { }

            public int ProfileId { get { return (int)this["ProfileId"]; } set { this["ProfileId"] = value; } }
            public byte Enable { get { return (byte)this["Enable"]; } set { this["Enable"] = value; } }
            public byte StartStopSpeed { get { return (byte)this["StartStopSpeed"]; } set { this["StartStopSpeed"] = value; } }
            public ushort Timeout { get { return (ushort)this["Timeout"]; } set { this["Timeout"] = value; } }
            public byte ContinuousCounting { get { return (byte)this["ContinuousCounting"]; } set { this["ContinuousCounting"] = value; } }
            public uint Reserved1 { get { return (uint)this["Reserved1"]; } set { this["Reserved1"] = value; } }
        }

        public class OperatorsListRow : DataRow
        {
            public OperatorsListRow(DataRowBuilder builder) : base(builder) { }

        }

        public class EventnumRow : DataRow
        {
            public EventnumRow(DataRowBuilder builder) : base(builder) { }

            public string AuthPhoneNum { get { return (string)this["AuthPhoneNum"]; } set { this["AuthPhoneNum"] = value; } }
        }
    }
}
