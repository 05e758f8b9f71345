/*
 * Resolves each GpsTcpParameterId to the place in the tabular configuration data that holds its
 * value: a table name, a zero-based row index and a column name. The string constants name those
 * tables and columns. CreateMap combines them into 525 dictionary entries, one ParameterInfo per
 * id. ParameterIdsMap builds that dictionary on its first read and caches it in a static field.
 * GetParameterInfo reads through ParameterIdsMap and turns a missing id into an ArgumentException.
 * The cached dictionary is the only shared state, and callers make no setup call before the first
 * lookup.
 */
using System;
using System.Collections.Generic;

namespace FM11YXConfigurator.Protocol
{
    /// <summary>
    /// Maps each GpsTcpParameterId to the table, zero-based row and column that hold its value in
    /// the configuration dataset. Any id without an entry here is rejected by GetParameterInfo.
    /// </summary>
    public static class GpsTcpParameterMapping
    {
        #region Tables
        /// <summary>
        /// Table names below must match the dataset's table names. Renaming one here without
        /// renaming the table breaks every lookup that goes through it.
        /// </summary>
        private const string ProfileTable = "Profile";
        /// <summary>
        /// Ten map entries read row 0 of this table, one for each System column constant below, so
        /// the table needs at least one row for any System id to resolve.
        /// </summary>
        private const string SystemTable = "System";
        /// <summary>
        /// Six Records_ entries read row 0 of this table. Each one uses a different Record column,
        /// from SortMode through Reserved4.
        /// </summary>
        private const string RecordTable = "Record";
        /// <summary>
        /// Only Geofence_FrameBorderSize points here, at row 0. The per-frame values are kept in
        /// the Frame table instead, so changing the frame layout leaves this table alone.
        /// </summary>
        private const string GeofencingTable = "Geofencing";
        /// <summary>
        /// Frame rows are zero-based but the ids count from 1, so Geofence_Frame1_* reads row 0 and
        /// Geofence_Frame5_* reads row 4. A sixth frame would need row 5 entries in CreateMap and a
        /// sixth row in the data.
        /// </summary>
        private const string FrameTable = "Frame";
        /// <summary>
        /// Eight entries read row 0 of this table. Its Priority, Event, Reserved1 and Reserved2
        /// column strings also occur in other tables, so only the table name in each entry tells
        /// them apart.
        /// </summary>
        private const string AutoGeofencingTable = "AutoGeofencing";
        /// <summary>
        /// Ids with the GSM_ prefix do not read this table. GSM_GPRS_ ids read "GPRS", GSM_SMS_ ids
        /// read "Sms" or "Securnum", and GSM_Operator_ ids read their own tables, so an id's prefix
        /// does not say which table holds it.
        /// </summary>
        private const string GsmTable = "Gsm";
        /// <summary>
        /// The value is all capitals while most other table names are mixed case, so keep it
        /// exactly as written.
        /// </summary>
        private const string GprsTable = "GPRS";
        /// <summary>
        /// Four GSM_SMS_ entries read row 0 here. The ten GSM_SMS_NumberN ids share that prefix but
        /// are mapped to the Securnum table instead.
        /// </summary>
        private const string SmsTable = "Sms";
        /// <summary>
        /// Holds the authenticated phone numbers in rows 0 to 9, one number per row.
        /// </summary>
        private const string SecurnumTable = "Securnum";
        /// <summary>
        /// Only row 0 is mapped, through GSM_Operator_Code. One Code value can be reached by id,
        /// however many rows the table holds.
        /// </summary>
        private const string OperatorsListTable = "OperatorsList";
        /// <summary>
        /// The table and its column constant share the string "HomeOperator", in the same way as
        /// the SleepTMO, DismissTS and Gnss pairs.
        /// </summary>
        private const string HomeOperatorTable = "HomeOperator";
        /// <summary>
        /// GSM_Operator_TimeStep reads the TimeStep column in row 0 of this table.
        /// </summary>
        private const string OperatorTimeStepTable = "OperatorTimeStep";
        /// <summary>
        /// GSM_Operator_SmsWTime maps here, at row 0, column WeekTime. The sModes table has a
        /// column named SmsWeekTime, which is a different column in a different table, so the two
        /// must not be confused when editing.
        /// </summary>
        private const string SSMSWTimeTable = "SSMSWTime";
        /// <summary>
        /// Five entries read row 0. Trip_TRIP reads the Enable column and Trip_IngnitionOffTimeout
        /// reads Timeout, so here the id names do not match the column names.
        /// </summary>
        private const string TripTable = "Trip";
        /// <summary>
        /// Holds one row per input port, rows 0 to 28, so 29 ports are mapped.
        /// </summary>
        private const string IOTable = "IO";
        /// <summary>
        /// Has six rows, 0 to 5. Each row carries the same six columns.
        /// </summary>
        private const string sModesTable = "sModes";
        /// <summary>
        /// All eight Scenarios_ entries read row 0. Unlike the IO and sModes tables, this table is
        /// not indexed by a number in the id.
        /// </summary>
        private const string ScenariosTable = "Scenarios";
        /// <summary>
        /// Holds 50 rows, 0 to 49, with one identifier per row.
        /// </summary>
        private const string IButtonListTable = "IButtonList";
        /// <summary>
        /// The single EventNum id reads row 0, column AuthPhoneNum. The same text, "Eventnum", is
        /// also the value of SmsEvent_Eventnum_Column, so it is a table name here and a column name
        /// in SmsEvent.
        /// </summary>
        private const string EventnumTable = "Eventnum";
        /// <summary>
        /// Holds 40 rows, 0 to 39. Each row has four mapped columns.
        /// </summary>
        private const string SmsEventTable = "SmsEvent";
        /// <summary>
        /// The table name is the same string as its only column name,
        /// SleepTimeout_SleepTimeout_Column.
        /// </summary>
        private const string SleepTimeoutTable = "SleepTMO";
        /// <summary>
        /// The string, "SMSEventCurNum", differs from the constant's name. As with every table
        /// constant, the string is what has to match the dataset.
        /// </summary>
        private const string SmsEventCurrentNumberTable = "SMSEventCurNum";
        /// <summary>
        /// Only the DismissTS id uses this table, at row 0, and its column constant holds the same
        /// string.
        /// </summary>
        private const string DismissTSTable = "DismissTS";
        /// <summary>
        /// The Gnss id reads row 0 of this table. The table string and the column string are both
        /// "Gnss".
        /// </summary>
        private const string GnssTable = "Gnss";
        #endregion

        #region Columns
        /// <summary>
        /// Column names below are only unique together with their table. For example, "Enable",
        /// "Priority" and "Reserved1" occur in several tables, and the pair with the table is what
        /// locates a value.
        /// </summary>
        private const string Profile_Version_Column = "Version";

        /// <summary>
        /// System_DeepSleepEnabled maps here. The id ends in "Enabled" while the column value is
        /// "DeepSleepEnable", so search by the value when tracing the dataset.
        /// </summary>
        private const string System_DeepSleepEnable_Column = "DeepSleepEnable";
        /// <summary>
        /// System_StaticNavigation reads this column from row 0. Its entry in CreateMap comes after
        /// System_MovementSelect, while the constant comes before it here; Dictionary lookups do
        /// not depend on that order.
        /// </summary>
        private const string System_StaticNavigation_Column = "StaticNavigation";
        /// <summary>
        /// The constant's name and its value differ. The lookup uses the value "PowerMode", so
        /// changing the name alone has no effect on where the value is read.
        /// </summary>
        private const string System_AnalogInput_Column = "PowerMode";
        /// <summary>
        /// The value is "MovDetectMode", not the constant's name, and that value must match the
        /// dataset column.
        /// </summary>
        private const string System_MovementSelect_Column = "MovDetectMode";
        /// <summary>
        /// System_IgnitionSource reads this column in row 0 of the System table.
        /// </summary>
        private const string System_IgnitionSource_Column = "IgnitionSource";
        /// <summary>
        /// System_HighVoltageLevel reads this column, and System_LowVoltageLevel reads the next one
        /// in the same row 0. This class records no relation between the two values and checks
        /// none.
        /// </summary>
        private const string System_HighVoltageLevel_Column = "HighVoltageLevel";
        /// <summary>
        /// System_LowVoltageLevel reads this column. Like every column constant here, only the name
        /// is stored; this class keeps no type, unit or range for the value.
        /// </summary>
        private const string System_LowVoltageLevel_Column = "LowVoltageLevel";
        /// <summary>
        /// This is the same string as Record_Reserved4_Column. It is kept separate because it
        /// belongs to the System table.
        /// </summary>
        private const string System_Reserved4_Column = "Reserved4";
        /// <summary>
        /// System maps Reserved4 and Reserved5 and no lower-numbered reserved columns, while Record
        /// maps Reserved3 and Reserved4. Each reserved id points at the column with its own number
        /// inside its own table.
        /// </summary>
        private const string System_Reserved5_Column = "Reserved5";
        /// <summary>
        /// System_String25 is stored in this column, so the column name says nothing about
        /// what the value holds.
        /// </summary>
        private const string System_String25_Column = "String25";

        /// <summary>
        /// Records_RecordSort reads this column. The value is "SortMode" while the constant's name
        /// ends in Sort, so use the value when searching for the dataset column.
        /// </summary>
        private const string Record_Sort_Column = "SortMode";
        /// <summary>
        /// Records_RefreshTimeout is stored under this column name.
        /// </summary>
        private const string Record_RefreshTMO_Column = "RefreshTimeout";
        /// <summary>
        /// Records_ResponseTimeout is stored under this column name.
        /// </summary>
        private const string Record_ServerResponseTimeout_Column = "ServerResponseTmo";
        /// <summary>
        /// Records_MaxPacketSize reads row 0 of the Record table here. This class places no bounds
        /// on the size it locates.
        /// </summary>
        private const string Record_MaxPacketSize_Column = "MaxPacketSize";
        /// <summary>
        /// Records_Reserved3 points at this column in row 0.
        /// </summary>
        private const string Record_Reserved3_Column = "Reserved3";
        /// <summary>
        /// This constant and System_Reserved4_Column hold the same text. Records_Reserved4 uses
        /// this one with RecordTable, and because the strings match, swapping the two constants
        /// would not change any lookup.
        /// </summary>
        private const string Record_Reserved4_Column = "Reserved4";

        /// <summary>
        /// Geofence_FrameBorderSize is stored under this column, despite the differing names.
        /// </summary>
        private const string Geofencing_FrameBorderSize_Column = "FrameBorderSize";

        /// <summary>
        /// The Frame columns repeat for each of the five frame rows, 0 to 4. Each row holds one
        /// area with its shape, priority, event and two corner coordinates.
        /// </summary>
        private const string Frame_Shape_Column = "ShapeType";
        /// <summary>
        /// The string "Priority" also names columns of AutoGeofencing and IO. Here it is read once
        /// for each of the five frame rows.
        /// </summary>
        private const string Frame_Priority_Column = "Priority";
        /// <summary>
        /// The string "Event" is shared with AutoGeofencing_Event_Column. Each
        /// Geofence_FrameN_Event id reads row N - 1 of this column.
        /// </summary>
        private const string Frame_Event_Column = "Event";
        /// <summary>
        /// Example: Geofence_Frame3_X1 resolves to table "Frame", row 2, column "X1", since frame 3
        /// counts from 1 and rows count from 0.
        /// </summary>
        private const string Frame_X1_Column = "X1";
        /// <summary>
        /// Geofence_FrameN_Y1 reads this column in row N - 1. All seven values of one frame come
        /// from the same row, so the coordinates of a frame are never mixed across rows.
        /// </summary>
        private const string Frame_Y1_Column = "Y1";
        /// <summary>
        /// Geofence_Frame5_X2 resolves to row 4, the highest Frame row used in the map.
        /// </summary>
        private const string Frame_X2_Column = "X2";
        /// <summary>
        /// Y2 is the last of the seven Frame columns. Each of the five frames maps all seven, which
        /// gives 35 Frame entries.
        /// </summary>
        private const string Frame_Y2_Column = "Y2";

        /// <summary>
        /// AutoGeofencing has a single row, 0, so every column here is read from that row.
        /// </summary>
        private const string AutoGeofencing_DeActivateBy_Column = "DeactivateBy";
        /// <summary>
        /// AutoGeofence_Active reads this column of row 0.
        /// </summary>
        private const string AutoGeofencing_Active_Column = "Active";
        /// <summary>
        /// AutoGeofence_ActivationTimeout reads this column. The map records no unit for the
        /// timeout.
        /// </summary>
        private const string AutoGeofencing_ActivationTimeout_Column = "ActivationTimeout";
        /// <summary>
        /// This is the same string as the Frame and IO Priority columns. Only the AutoGeofencing
        /// table name in the map entry separates them.
        /// </summary>
        private const string AutoGeofencing_Priority_Column = "Priority";
        /// <summary>
        /// Shares the string "Event" with the Frame table's column of the same name.
        /// </summary>
        private const string AutoGeofencing_Event_Column = "Event";
        /// <summary>
        /// AutoGeofence_Radius reads this column in row 0 of AutoGeofencing.
        /// </summary>
        private const string AutoGeofencing_Radius_Column = "Radius";
        /// <summary>
        /// The strings "Reserved1" and "Reserved2" recur in GPRS and Scenarios, and "Reserved1"
        /// also appears in Trip. Each id pairs the string with its own table.
        /// </summary>
        private const string AutoGeofencing_Reserved1_Column = "Reserved1";
        /// <summary>
        /// AutoGeofence_Reserved2 is the last of the eight AutoGeofencing entries, and all eight
        /// read row 0.
        /// </summary>
        private const string AutoGeofencing_Reserved2_Column = "Reserved2";

        private const string Gsm_AnswerAuto_Column = "AnswerAuto";
        private const string Gsm_TransferProtocol_Column = "TransferProtocol";
        /// <summary>
        /// This is the same string as sModes_MinSavedRecords_Column, so a lookup needs the table as
        /// well to say which value is meant.
        /// </summary>
        private const string Gsm_MinSavedRecords_Column = "MinSavedRecords";

        /// <summary>
        /// The GPRS columns live in one row, 0, of the "GPRS" table.
        /// </summary>
        private const string GPRS_Enable_Column = "Enable";
        /// <summary>
        /// GSM_GPRS_DialNumber reads this column in row 0 of "GPRS".
        /// </summary>
        private const string GPRS_DialNumber_Column = "DialNumber";
        /// <summary>
        /// GSM_GPRS_APN maps here. The constant's name is upper case, but the value is "Apn", and
        /// the value is what the lookup uses.
        /// </summary>
        private const string GPRS_APN_Column = "Apn";
        /// <summary>
        /// GSM_GPRS_UserName reads this column, and GSM_GPRS_Password reads the neighbouring one in
        /// the same row 0.
        /// </summary>
        private const string GPRS_UserName_Column = "UserName";
        /// <summary>
        /// GSM_GPRS_Password reads this column. The class holds only the column name, not the
        /// stored value.
        /// </summary>
        private const string GPRS_Password_Column = "Password";
        /// <summary>
        /// GSM_GPRS_Ip maps here, so the short id name and the longer column name differ.
        /// </summary>
        private const string GPRS_TargetServerIp_Column = "TargetServerIp";
        /// <summary>
        /// GSM_GPRS_PortDest maps to this column. As with the Ip entry, the id and the column are
        /// named differently.
        /// </summary>
        private const string GPRS_TargetServerPort_Column = "TargetServerPort";
        /// <summary>
        /// GSM_GPRS_DataSendMode maps to this "Protocol" column, so a search for the id's name will
        /// not find the column.
        /// </summary>
        private const string GPRS_Protocol_Column = "Protocol";
        /// <summary>
        /// GSM_GPRS_Reserved1 reads this column. The same string names Reserved1 columns in other
        /// tables.
        /// </summary>
        private const string GPRS_Reserved1_Column = "Reserved1";
        /// <summary>
        /// GSM_GPRS_Reserved2 ends the ten GPRS entries, all of which read row 0.
        /// </summary>
        private const string GPRS_Reserved2_Column = "Reserved2";

        /// <summary>
        /// GSM_SMS_Enable maps here. This column value is "SmsEnable", while GPRS, Trip, IO and
        /// SmsEvent each use a plain "Enable".
        /// </summary>
        private const string SMS_Enable_Column = "SmsEnable";
        /// <summary>
        /// GSM_SMS_TimeOut is stored in this column.
        /// </summary>
        private const string SMS_TimeOut_Column = "Timeout";
        /// <summary>
        /// GSM_SMS_SmsLogin reads this column in row 0 of "Sms".
        /// </summary>
        private const string SMS_SmsLogin_Column = "SmsLogin";
        /// <summary>
        /// GSM_SMS_SmsPassword reads this column, next to SmsLogin in the same row.
        /// </summary>
        private const string SMS_SmsPassword_Column = "SmsPassword";

        /// <summary>
        /// All ten GSM_SMS_NumberN ids use this one column and differ only in row. GSM_SMS_Number0
        /// is row 0 and GSM_SMS_Number9 is row 9, because these ids count from 0 as the rows do.
        /// The same string also names the Eventnum table's column.
        /// </summary>
        private const string Securnum_AuthPhoneNum_Column = "AuthPhoneNum";

        /// <summary>
        /// GSM_Operator_Code reads this column, in row 0 only.
        /// </summary>
        private const string OperatorsList_Code_Column = "Code";

        private const string HomeOperator_HomeOperator_Column = "HomeOperator";

        /// <summary>
        /// GSM_Operator_TimeStep reads this column in row 0.
        /// </summary>
        private const string OperatorTimeStep_TimeStep_Column = "TimeStep";

        /// <summary>
        /// GSM_Operator_SmsWTime reads this column. Its value is "WeekTime", while the sModes
        /// column is "SmsWeekTime".
        /// </summary>
        private const string SSMSWTime_WeekTime_Column = "WeekTime";

        /// <summary>
        /// Trip_TRIP maps here, even though no Trip id has Enable in its name.
        /// </summary>
        private const string Trip_Enable_Column = "Enable";
        /// <summary>
        /// Trip_StartStopSpeed reads this column in row 0 of Trip.
        /// </summary>
        private const string Trip_StartStopSpeed_Column = "StartStopSpeed";
        /// <summary>
        /// Trip_IngnitionOffTimeout reads this column. The string "Timeout" is also the value of
        /// SMS_TimeOut_Column, which belongs to the Sms table.
        /// </summary>
        private const string Trip_Timeout_Column = "Timeout";
        /// <summary>
        /// Trip_ContinuousCounting reads this column of row 0.
        /// </summary>
        private const string Trip_ContinuousCounting_Column = "ContinuousCounting";
        /// <summary>
        /// Trip_Reserved1 is the fifth and last Trip entry.
        /// </summary>
        private const string Trip_Reserved1_Column = "Reserved1";

        /// <summary>
        /// IO_N_Select maps here for each port N, so the id says Select while the column says
        /// Enable. Example: IO_7_Select resolves to table "IO", row 7, column "Enable".
        /// </summary>
        private const string IO_Enable_Column = "Enable";
        /// <summary>
        /// IO_N_Priority reads row N. Unlike the Frame, Modes and AuthorizedButtons ids, the IO ids
        /// count from 0, so the number in the id equals the row.
        /// </summary>
        private const string IO_Priority_Column = "Priority";
        /// <summary>
        /// IO_N_HighLevel reads row N. This class checks no relation to LowLevel in the same row.
        /// </summary>
        private const string IO_HighLevel_Column = "HighLevel";
        /// <summary>
        /// IO_N_LowLevel reads row N of this column. Each of the 29 ports maps six columns in its
        /// own row, which gives 174 IO entries.
        /// </summary>
        private const string IO_LowLevel_Column = "LowLevel";
        /// <summary>
        /// IO_N_Operand is stored in this column.
        /// </summary>
        private const string IO_GenerateEvent_Column = "GenerateEvent";
        /// <summary>
        /// IO_N_AverageCounter is stored in this column for each port row.
        /// </summary>
        private const string IO_AvgCounter_Column = "AvgCounter";

        /// <summary>
        /// Modes_N_MinPeriod reads row N - 1. The Modes ids count from 1, so Modes_1 is row 0 and
        /// Modes_6 is row 5, even though the table and its comments use 0 to 5.
        /// </summary>
        private const string sModes_MinPeriod_Column = "MinPeriod";
        /// <summary>
        /// Modes_N_MinDist maps to the value "MinDistance", which is longer than the constant's
        /// name.
        /// </summary>
        private const string sModes_MinDist_Column = "MinDistance";
        /// <summary>
        /// Modes_N_MinAngle reads this column in row N - 1.
        /// </summary>
        private const string sModes_MinAngle_Column = "MinAngle";
        /// <summary>
        /// Modes_N_MinSavedRecords reads this column. The same string is also the value of
        /// Gsm_MinSavedRecords_Column.
        /// </summary>
        private const string sModes_MinSavedRecords_Column = "MinSavedRecords";
        /// <summary>
        /// Modes_N_MinSendPeriod maps to "SendPeriod", so the id's Min prefix has no counterpart in
        /// the column name.
        /// </summary>
        private const string sModes_SendPeriod_Column = "SendPeriod";
        /// <summary>
        /// Modes_N_SendWeekTime is stored in this column.
        /// </summary>
        private const string sModes_SmsWeekTime_Column = "SmsWeekTime";

        /// <summary>
        /// Scenarios_Out1Scenario reads this column in row 0 of Scenarios.
        /// </summary>
        private const string Scenarios_Out1Scenario_Column = "Out1Scenario";
        /// <summary>
        /// Scenarios_Out2Scenario reads the neighbouring column in the same row.
        /// </summary>
        private const string Scenarios_Out2Scenario_Column = "Out2Scenario";
        /// <summary>
        /// Scenarios_MaxAllowedAcceleration maps here, so the id and the column are worded
        /// differently.
        /// </summary>
        private const string Scenarios_MaxAccelerationForce_Column = "MaxAccelerationForce";
        /// <summary>
        /// Scenarios_MaxAllowedBraking maps to this column.
        /// </summary>
        private const string Scenarios_MaxBrakingForce_Column = "MaxBrakingForce";
        /// <summary>
        /// Scenarios_MaxAllowedCornering is stored in this column, whose value names an angle rather than
        /// a force.
        /// </summary>
        private const string Scenarios_MaxCorneringAngle_Column = "MaxCorneringAngle";
        /// <summary>
        /// Scenarios_MaxAllowedSpeed maps to a column with the same name, unlike the acceleration,
        /// braking and cornering ids beside it.
        /// </summary>
        private const string Scenarios_MaxAllowedSpeed_Column = "MaxAllowedSpeed";
        /// <summary>
        /// Scenarios_Reserved1 reads this column in row 0.
        /// </summary>
        private const string Scenarios_Reserved1_Column = "Reserved1";
        /// <summary>
        /// Scenarios_Reserved2 is the last of the eight Scenarios entries.
        /// </summary>
        private const string Scenarios_Reserved2_Column = "Reserved2";

        /// <summary>
        /// Every AuthorizedButtons entry points to this column; button N is in row N - 1.
        /// </summary>
        private const string IButtonList_IButtonId_Collumn = "IButtonId";

        /// <summary>
        /// The EventNum id maps here. This constant and Securnum_AuthPhoneNum_Column hold the same
        /// string but are used with different tables.
        /// </summary>
        private const string Eventnum_AuthPhoneNum_Column = "AuthPhoneNum";

        /// <summary>
        /// The value "EventnumId" differs from the "Eventnum" of the next constant. They are
        /// separate columns, and swapping the two constants would change which column is read.
        /// </summary>
        private const string SmsEvent_EventnumId_Column = "EventnumId";
        /// <summary>
        /// SmsEvent_N_IoElementIndex maps to this column in row N, so the id's name and the
        /// column's name differ. Example: SmsEvent_12_IoElementIndex resolves to table "SmsEvent",
        /// row 12, column "Eventnum".
        /// </summary>
        private const string SmsEvent_Eventnum_Column = "Eventnum";
        /// <summary>
        /// SmsEvent_N_Enable reads row N, because the SmsEvent ids count from 0 as their rows do.
        /// </summary>
        private const string SmsEvent_Enable_Column = "Enable";
        /// <summary>
        /// SmsEvent_N_NumberIndex is stored in this column.
        /// </summary>
        private const string SmsEvent_NumberIndex_Column = "NumberIndex";
        /// <summary>
        /// SmsEvent_N_Text reads row N. Four columns per row over rows 0 to 39 give 160 SmsEvent
        /// entries.
        /// </summary>
        private const string SmsEvent_Text_Column = "Text";

        /// <summary>
        /// The SleepTimeout id reads this column in row 0. The id name is spelled out in full,
        /// while the column value is "SleepTMO".
        /// </summary>
        private const string SleepTimeout_SleepTimeout_Column = "SleepTMO";

        /// <summary>
        /// The value "CurRowIndex" differs from the constant's name. The value is what names the
        /// column.
        /// </summary>
        private const string SmsEventCurrentNumber_CurrentRowIndex_Column = "CurRowIndex";

        /// <summary>
        /// The DismissTS id reads this column in row 0 of the table with the same name.
        /// </summary>
        private const string DismissTS_DismissTS_Column = "DismissTS";

        /// <summary>
        /// The Gnss id is the last map entry and reads this column in row 0.
        /// </summary>
        private const string Gnss_Gnss_Column = "Gnss";

        #endregion

        /// <summary>
        /// This field stays null until the first access of ParameterIdsMap. After that it holds the
        /// one dictionary used for every lookup.
        /// </summary>
        private static Dictionary<GpsTcpParameterId, ParameterInfo> _parameterIdsMap;

        /// <summary>
        /// Every call returns the same dictionary instance. Any entry a caller adds or removes is
        /// seen by all later lookups, including those made through GetParameterInfo.
        /// </summary>
        public static Dictionary<GpsTcpParameterId, ParameterInfo> ParameterIdsMap
        {
            // The map is built on first use and then cached. If CreateMap throws, the field stays
            // null, so the next access tries to build the map again.
            get { return _parameterIdsMap ?? (_parameterIdsMap = CreateMap()); }
        }

        /// <summary>
        /// Returns where the given parameter's value lives. The result carries the table, the row
        /// index and the column name exactly as listed in CreateMap.
        /// </summary>
        public static ParameterInfo GetParameterInfo(GpsTcpParameterId parameterId)
        {
            // Declared before the call because the out argument needs a variable. It is only
            // returned when TryGetValue succeeds; on a miss it holds the default value of
            // ParameterInfo and the method throws instead. The first call also builds the map
            // through ParameterIdsMap.
            ParameterInfo info;
            // Known ids return at once. Any other value, including an enum value with no entry or
            // one not defined in the enum, falls through to the throw.
            if (ParameterIdsMap.TryGetValue(parameterId, out info)) return info;
            // The message formats the id through its ToString. A value not defined in the enum
            // therefore shows as a number. The parameter name passed is "parameterId".
            throw new ArgumentException(String.Format("Parameter {0} is not supported.", parameterId), "parameterId");
        }

        /// <summary>
        /// Builds the full lookup table. The row numbers are zero-based indices. For example,
        /// IO_28_Select maps to row 28 of "IO", so the IO table must have at least 29
        /// rows, or reading that row fails.
        /// </summary>
        private static Dictionary<GpsTcpParameterId, ParameterInfo> CreateMap()
        {
            // The collection initializer calls Add for each entry. A repeated key throws
            // ArgumentException the first time the map is built, which makes ParameterIdsMap throw
            // on every access. Row counts implied here are Frame 5, Securnum 10, IO 29, sModes 6,
            // IButtonList 50 and SmsEvent 40. The dataset needs at least that many rows in each
            // table for the highest index to resolve.
            return new Dictionary<GpsTcpParameterId, ParameterInfo>
            {
                // System
                { GpsTcpParameterId.System_DeepSleepEnabled, new ParameterInfo(SystemTable, 0, System_DeepSleepEnable_Column) },
                { GpsTcpParameterId.System_AnalogInput, new ParameterInfo(SystemTable, 0, System_AnalogInput_Column) },
                { GpsTcpParameterId.System_MovementSelect, new ParameterInfo(SystemTable, 0, System_MovementSelect_Column) },
                { GpsTcpParameterId.System_StaticNavigation, new ParameterInfo(SystemTable, 0, System_StaticNavigation_Column)},
                { GpsTcpParameterId.System_IgnitionSource, new ParameterInfo(SystemTable, 0, System_IgnitionSource_Column) },
                { GpsTcpParameterId.System_HighVoltageLevel, new ParameterInfo(SystemTable, 0, System_HighVoltageLevel_Column) },
                { GpsTcpParameterId.System_LowVoltageLevel, new ParameterInfo(SystemTable, 0, System_LowVoltageLevel_Column) },
                { GpsTcpParameterId.System_Reserved4, new ParameterInfo(SystemTable, 0, System_Reserved4_Column) },
                { GpsTcpParameterId.System_Reserved5, new ParameterInfo(SystemTable, 0, System_Reserved5_Column) },
                { GpsTcpParameterId.System_String25, new ParameterInfo(SystemTable, 0, System_String25_Column) },

                // Record
                { GpsTcpParameterId.Records_RecordSort, new ParameterInfo(RecordTable, 0, Record_Sort_Column) },
                { GpsTcpParameterId.Records_RefreshTimeout, new ParameterInfo(RecordTable, 0, Record_RefreshTMO_Column) },
                { GpsTcpParameterId.Records_ResponseTimeout, new ParameterInfo(RecordTable, 0, Record_ServerResponseTimeout_Column) },
                { GpsTcpParameterId.Records_MaxPacketSize, new ParameterInfo(RecordTable, 0, Record_MaxPacketSize_Column) },
                { GpsTcpParameterId.Records_Reserved3, new ParameterInfo(RecordTable, 0, Record_Reserved3_Column) },
                { GpsTcpParameterId.Records_Reserved4, new ParameterInfo(RecordTable, 0, Record_Reserved4_Column) },

                // Geofencing
                { GpsTcpParameterId.Geofence_FrameBorderSize, new ParameterInfo(GeofencingTable, 0, Geofencing_FrameBorderSize_Column) },

                // Frame0
                { GpsTcpParameterId.Geofence_Frame1_Shape, new ParameterInfo(FrameTable, 0, Frame_Shape_Column) },
                { GpsTcpParameterId.Geofence_Frame1_Priority, new ParameterInfo(FrameTable, 0, Frame_Priority_Column) },
                { GpsTcpParameterId.Geofence_Frame1_Event, new ParameterInfo(FrameTable, 0, Frame_Event_Column) },
                { GpsTcpParameterId.Geofence_Frame1_X1, new ParameterInfo(FrameTable, 0, Frame_X1_Column) },
                { GpsTcpParameterId.Geofence_Frame1_Y1, new ParameterInfo(FrameTable, 0, Frame_Y1_Column) },
                { GpsTcpParameterId.Geofence_Frame1_X2, new ParameterInfo(FrameTable, 0, Frame_X2_Column) },
                { GpsTcpParameterId.Geofence_Frame1_Y2, new ParameterInfo(FrameTable, 0, Frame_Y2_Column) },

                // Frame1
                { GpsTcpParameterId.Geofence_Frame2_Shape, new ParameterInfo(FrameTable, 1, Frame_Shape_Column) },
                { GpsTcpParameterId.Geofence_Frame2_Priority, new ParameterInfo(FrameTable, 1, Frame_Priority_Column) },
                { GpsTcpParameterId.Geofence_Frame2_Event, new ParameterInfo(FrameTable, 1, Frame_Event_Column) },
                { GpsTcpParameterId.Geofence_Frame2_X1, new ParameterInfo(FrameTable, 1, Frame_X1_Column) },
                { GpsTcpParameterId.Geofence_Frame2_Y1, new ParameterInfo(FrameTable, 1, Frame_Y1_Column) },
                { GpsTcpParameterId.Geofence_Frame2_X2, new ParameterInfo(FrameTable, 1, Frame_X2_Column) },
                { GpsTcpParameterId.Geofence_Frame2_Y2, new ParameterInfo(FrameTable, 1, Frame_Y2_Column) },

                // Frame2
                { GpsTcpParameterId.Geofence_Frame3_Shape, new ParameterInfo(FrameTable, 2, Frame_Shape_Column) },
                { GpsTcpParameterId.Geofence_Frame3_Priority, new ParameterInfo(FrameTable, 2, Frame_Priority_Column) },
                { GpsTcpParameterId.Geofence_Frame3_Event, new ParameterInfo(FrameTable, 2, Frame_Event_Column) },
                { GpsTcpParameterId.Geofence_Frame3_X1, new ParameterInfo(FrameTable, 2, Frame_X1_Column) },
                { GpsTcpParameterId.Geofence_Frame3_Y1, new ParameterInfo(FrameTable, 2, Frame_Y1_Column) },
                { GpsTcpParameterId.Geofence_Frame3_X2, new ParameterInfo(FrameTable, 2, Frame_X2_Column) },
                { GpsTcpParameterId.Geofence_Frame3_Y2, new ParameterInfo(FrameTable, 2, Frame_Y2_Column) },

                // Frame3
                { GpsTcpParameterId.Geofence_Frame4_Shape, new ParameterInfo(FrameTable, 3, Frame_Shape_Column) },
                { GpsTcpParameterId.Geofence_Frame4_Priority, new ParameterInfo(FrameTable, 3, Frame_Priority_Column) },
                { GpsTcpParameterId.Geofence_Frame4_Event, new ParameterInfo(FrameTable, 3, Frame_Event_Column) },
                { GpsTcpParameterId.Geofence_Frame4_X1, new ParameterInfo(FrameTable, 3, Frame_X1_Column) },
                { GpsTcpParameterId.Geofence_Frame4_Y1, new ParameterInfo(FrameTable, 3, Frame_Y1_Column) },
                { GpsTcpParameterId.Geofence_Frame4_X2, new ParameterInfo(FrameTable, 3, Frame_X2_Column) },
                { GpsTcpParameterId.Geofence_Frame4_Y2, new ParameterInfo(FrameTable, 3, Frame_Y2_Column) },

                // Frame4
                { GpsTcpParameterId.Geofence_Frame5_Shape, new ParameterInfo(FrameTable, 4, Frame_Shape_Column) },
                { GpsTcpParameterId.Geofence_Frame5_Priority, new ParameterInfo(FrameTable, 4, Frame_Priority_Column) },
                { GpsTcpParameterId.Geofence_Frame5_Event, new ParameterInfo(FrameTable, 4, Frame_Event_Column) },
                { GpsTcpParameterId.Geofence_Frame5_X1, new ParameterInfo(FrameTable, 4, Frame_X1_Column) },
                { GpsTcpParameterId.Geofence_Frame5_Y1, new ParameterInfo(FrameTable, 4, Frame_Y1_Column) },
                { GpsTcpParameterId.Geofence_Frame5_X2, new ParameterInfo(FrameTable, 4, Frame_X2_Column) },
                { GpsTcpParameterId.Geofence_Frame5_Y2, new ParameterInfo(FrameTable, 4, Frame_Y2_Column) },

                // AutoGeofencing
                { GpsTcpParameterId.AutoGeofence_DeActivateBy, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_DeActivateBy_Column) },
                { GpsTcpParameterId.AutoGeofence_Active, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Active_Column) },
                { GpsTcpParameterId.AutoGeofence_ActivationTimeout, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_ActivationTimeout_Column) },
                { GpsTcpParameterId.AutoGeofence_Priority, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Priority_Column) },
                { GpsTcpParameterId.AutoGeofence_Event, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Event_Column) },
                { GpsTcpParameterId.AutoGeofence_Radius, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Radius_Column) },
                { GpsTcpParameterId.AutoGeofence_Reserved1, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Reserved1_Column) },
                { GpsTcpParameterId.AutoGeofence_Reserved2, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Reserved2_Column) },

                // GPRS
                { GpsTcpParameterId.GSM_GPRS_Enable, new ParameterInfo(GprsTable, 0, GPRS_Enable_Column) },
                { GpsTcpParameterId.GSM_GPRS_DialNumber, new ParameterInfo(GprsTable, 0, GPRS_DialNumber_Column) },
                { GpsTcpParameterId.GSM_GPRS_APN, new ParameterInfo(GprsTable, 0, GPRS_APN_Column) },
                { GpsTcpParameterId.GSM_GPRS_UserName, new ParameterInfo(GprsTable, 0, GPRS_UserName_Column) },
                { GpsTcpParameterId.GSM_GPRS_Password, new ParameterInfo(GprsTable, 0, GPRS_Password_Column) },
                { GpsTcpParameterId.GSM_GPRS_Ip, new ParameterInfo(GprsTable, 0, GPRS_TargetServerIp_Column) },
                { GpsTcpParameterId.GSM_GPRS_PortDest, new ParameterInfo(GprsTable, 0, GPRS_TargetServerPort_Column) },
                { GpsTcpParameterId.GSM_GPRS_DataSendMode, new ParameterInfo(GprsTable, 0, GPRS_Protocol_Column) },
                { GpsTcpParameterId.GSM_GPRS_Reserved1, new ParameterInfo(GprsTable, 0, GPRS_Reserved1_Column) },
                { GpsTcpParameterId.GSM_GPRS_Reserved2, new ParameterInfo(GprsTable, 0, GPRS_Reserved2_Column) },

                // Sms
                { GpsTcpParameterId.GSM_SMS_Enable, new ParameterInfo(SmsTable, 0, SMS_Enable_Column) },
                { GpsTcpParameterId.GSM_SMS_TimeOut, new ParameterInfo(SmsTable, 0, SMS_TimeOut_Column) },
                { GpsTcpParameterId.GSM_SMS_SmsLogin, new ParameterInfo(SmsTable, 0, SMS_SmsLogin_Column) },
                { GpsTcpParameterId.GSM_SMS_SmsPassword, new ParameterInfo(SmsTable, 0, SMS_SmsPassword_Column) },

                // Securnum
                { GpsTcpParameterId.GSM_SMS_Number0, new ParameterInfo(SecurnumTable, 0, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.GSM_SMS_Number1, new ParameterInfo(SecurnumTable, 1, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.GSM_SMS_Number2, new ParameterInfo(SecurnumTable, 2, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.GSM_SMS_Number3, new ParameterInfo(SecurnumTable, 3, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.GSM_SMS_Number4, new ParameterInfo(SecurnumTable, 4, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.GSM_SMS_Number5, new ParameterInfo(SecurnumTable, 5, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.GSM_SMS_Number6, new ParameterInfo(SecurnumTable, 6, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.GSM_SMS_Number7, new ParameterInfo(SecurnumTable, 7, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.GSM_SMS_Number8, new ParameterInfo(SecurnumTable, 8, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.GSM_SMS_Number9, new ParameterInfo(SecurnumTable, 9, Securnum_AuthPhoneNum_Column) },

                // OperatorsList
                { GpsTcpParameterId.GSM_Operator_Code, new ParameterInfo(OperatorsListTable, 0, OperatorsList_Code_Column) },

                // SSMSWTime
                { GpsTcpParameterId.GSM_Operator_SmsWTime, new ParameterInfo(SSMSWTimeTable, 0, SSMSWTime_WeekTime_Column) },

                // OperatorTimeStep
                { GpsTcpParameterId.GSM_Operator_TimeStep, new ParameterInfo(OperatorTimeStepTable, 0, OperatorTimeStep_TimeStep_Column) },

                // Trip
                { GpsTcpParameterId.Trip_TRIP, new ParameterInfo(TripTable, 0, Trip_Enable_Column) },
                { GpsTcpParameterId.Trip_StartStopSpeed, new ParameterInfo(TripTable, 0, Trip_StartStopSpeed_Column) },
                { GpsTcpParameterId.Trip_IngnitionOffTimeout, new ParameterInfo(TripTable, 0, Trip_Timeout_Column) },
                { GpsTcpParameterId.Trip_ContinuousCounting, new ParameterInfo(TripTable, 0, Trip_ContinuousCounting_Column) },
                { GpsTcpParameterId.Trip_Reserved1, new ParameterInfo(TripTable, 0, Trip_Reserved1_Column) },

                // IO0
                { GpsTcpParameterId.IO_0_Select, new ParameterInfo(IOTable, 0, IO_Enable_Column) },
                { GpsTcpParameterId.IO_0_Priority, new ParameterInfo(IOTable, 0, IO_Priority_Column) },
                { GpsTcpParameterId.IO_0_HighLevel, new ParameterInfo(IOTable, 0, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_0_LowLevel, new ParameterInfo(IOTable, 0, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_0_Operand, new ParameterInfo(IOTable, 0, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_0_AverageCounter, new ParameterInfo(IOTable, 0, IO_AvgCounter_Column) },

                // IO1
                { GpsTcpParameterId.IO_1_Select, new ParameterInfo(IOTable, 1, IO_Enable_Column) },
                { GpsTcpParameterId.IO_1_Priority, new ParameterInfo(IOTable, 1, IO_Priority_Column) },
                { GpsTcpParameterId.IO_1_HighLevel, new ParameterInfo(IOTable, 1, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_1_LowLevel, new ParameterInfo(IOTable, 1, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_1_Operand, new ParameterInfo(IOTable, 1, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_1_AverageCounter, new ParameterInfo(IOTable, 1, IO_AvgCounter_Column) },

                // IO2
                { GpsTcpParameterId.IO_2_Select, new ParameterInfo(IOTable, 2, IO_Enable_Column) },
                { GpsTcpParameterId.IO_2_Priority, new ParameterInfo(IOTable, 2, IO_Priority_Column) },
                { GpsTcpParameterId.IO_2_HighLevel, new ParameterInfo(IOTable, 2, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_2_LowLevel, new ParameterInfo(IOTable, 2, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_2_Operand, new ParameterInfo(IOTable, 2, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_2_AverageCounter, new ParameterInfo(IOTable, 2, IO_AvgCounter_Column) },

                // IO3
                { GpsTcpParameterId.IO_3_Select, new ParameterInfo(IOTable, 3, IO_Enable_Column) },
                { GpsTcpParameterId.IO_3_Priority, new ParameterInfo(IOTable, 3, IO_Priority_Column) },
                { GpsTcpParameterId.IO_3_HighLevel, new ParameterInfo(IOTable, 3, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_3_LowLevel, new ParameterInfo(IOTable, 3, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_3_Operand, new ParameterInfo(IOTable, 3, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_3_AverageCounter, new ParameterInfo(IOTable, 3, IO_AvgCounter_Column) },

                // IO4
                { GpsTcpParameterId.IO_4_Select, new ParameterInfo(IOTable, 4, IO_Enable_Column) },
                { GpsTcpParameterId.IO_4_Priority, new ParameterInfo(IOTable, 4, IO_Priority_Column) },
                { GpsTcpParameterId.IO_4_HighLevel, new ParameterInfo(IOTable, 4, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_4_LowLevel, new ParameterInfo(IOTable, 4, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_4_Operand, new ParameterInfo(IOTable, 4, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_4_AverageCounter, new ParameterInfo(IOTable, 4, IO_AvgCounter_Column) },

                // IO5
                { GpsTcpParameterId.IO_5_Select, new ParameterInfo(IOTable, 5, IO_Enable_Column) },
                { GpsTcpParameterId.IO_5_Priority, new ParameterInfo(IOTable, 5, IO_Priority_Column) },
                { GpsTcpParameterId.IO_5_HighLevel, new ParameterInfo(IOTable, 5, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_5_LowLevel, new ParameterInfo(IOTable, 5, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_5_Operand, new ParameterInfo(IOTable, 5, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_5_AverageCounter, new ParameterInfo(IOTable, 5, IO_AvgCounter_Column) },

                // IO6
                { GpsTcpParameterId.IO_6_Select, new ParameterInfo(IOTable, 6, IO_Enable_Column) },
                { GpsTcpParameterId.IO_6_Priority, new ParameterInfo(IOTable, 6, IO_Priority_Column) },
                { GpsTcpParameterId.IO_6_HighLevel, new ParameterInfo(IOTable, 6, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_6_LowLevel, new ParameterInfo(IOTable, 6, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_6_Operand, new ParameterInfo(IOTable, 6, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_6_AverageCounter, new ParameterInfo(IOTable, 6, IO_AvgCounter_Column) },

                // IO7
                { GpsTcpParameterId.IO_7_Select, new ParameterInfo(IOTable, 7, IO_Enable_Column) },
                { GpsTcpParameterId.IO_7_Priority, new ParameterInfo(IOTable, 7, IO_Priority_Column) },
                { GpsTcpParameterId.IO_7_HighLevel, new ParameterInfo(IOTable, 7, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_7_LowLevel, new ParameterInfo(IOTable, 7, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_7_Operand, new ParameterInfo(IOTable, 7, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_7_AverageCounter, new ParameterInfo(IOTable, 7, IO_AvgCounter_Column) },

                // IO8
                { GpsTcpParameterId.IO_8_Select, new ParameterInfo(IOTable, 8, IO_Enable_Column) },
                { GpsTcpParameterId.IO_8_Priority, new ParameterInfo(IOTable, 8, IO_Priority_Column) },
                { GpsTcpParameterId.IO_8_HighLevel, new ParameterInfo(IOTable, 8, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_8_LowLevel, new ParameterInfo(IOTable, 8, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_8_Operand, new ParameterInfo(IOTable, 8, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_8_AverageCounter, new ParameterInfo(IOTable, 8, IO_AvgCounter_Column) },

                // IO9
                { GpsTcpParameterId.IO_9_Select, new ParameterInfo(IOTable, 9, IO_Enable_Column) },
                { GpsTcpParameterId.IO_9_Priority, new ParameterInfo(IOTable, 9, IO_Priority_Column) },
                { GpsTcpParameterId.IO_9_HighLevel, new ParameterInfo(IOTable, 9, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_9_LowLevel, new ParameterInfo(IOTable, 9, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_9_Operand, new ParameterInfo(IOTable, 9, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_9_AverageCounter, new ParameterInfo(IOTable, 9, IO_AvgCounter_Column) },

                // IO10
                { GpsTcpParameterId.IO_10_Select, new ParameterInfo(IOTable, 10, IO_Enable_Column) },
                { GpsTcpParameterId.IO_10_Priority, new ParameterInfo(IOTable, 10, IO_Priority_Column) },
                { GpsTcpParameterId.IO_10_HighLevel, new ParameterInfo(IOTable, 10, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_10_LowLevel, new ParameterInfo(IOTable, 10, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_10_Operand, new ParameterInfo(IOTable, 10, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_10_AverageCounter, new ParameterInfo(IOTable, 10, IO_AvgCounter_Column) },

                // IO11
                { GpsTcpParameterId.IO_11_Select, new ParameterInfo(IOTable, 11, IO_Enable_Column) },
                { GpsTcpParameterId.IO_11_Priority, new ParameterInfo(IOTable, 11, IO_Priority_Column) },
                { GpsTcpParameterId.IO_11_HighLevel, new ParameterInfo(IOTable, 11, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_11_LowLevel, new ParameterInfo(IOTable, 11, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_11_Operand, new ParameterInfo(IOTable, 11, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_11_AverageCounter, new ParameterInfo(IOTable, 11, IO_AvgCounter_Column) },

                // IO12
                { GpsTcpParameterId.IO_12_Select, new ParameterInfo(IOTable, 12, IO_Enable_Column) },
                { GpsTcpParameterId.IO_12_Priority, new ParameterInfo(IOTable, 12, IO_Priority_Column) },
                { GpsTcpParameterId.IO_12_HighLevel, new ParameterInfo(IOTable, 12, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_12_LowLevel, new ParameterInfo(IOTable, 12, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_12_Operand, new ParameterInfo(IOTable, 12, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_12_AverageCounter, new ParameterInfo(IOTable, 12, IO_AvgCounter_Column) },

                // IO13
                { GpsTcpParameterId.IO_13_Select, new ParameterInfo(IOTable, 13, IO_Enable_Column) },
                { GpsTcpParameterId.IO_13_Priority, new ParameterInfo(IOTable, 13, IO_Priority_Column) },
                { GpsTcpParameterId.IO_13_HighLevel, new ParameterInfo(IOTable, 13, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_13_LowLevel, new ParameterInfo(IOTable, 13, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_13_Operand, new ParameterInfo(IOTable, 13, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_13_AverageCounter, new ParameterInfo(IOTable, 13, IO_AvgCounter_Column) },

                // IO14
                { GpsTcpParameterId.IO_14_Select, new ParameterInfo(IOTable, 14, IO_Enable_Column) },
                { GpsTcpParameterId.IO_14_Priority, new ParameterInfo(IOTable, 14, IO_Priority_Column) },
                { GpsTcpParameterId.IO_14_HighLevel, new ParameterInfo(IOTable, 14, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_14_LowLevel, new ParameterInfo(IOTable, 14, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_14_Operand, new ParameterInfo(IOTable, 14, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_14_AverageCounter, new ParameterInfo(IOTable, 14, IO_AvgCounter_Column) },

                // IO15
                { GpsTcpParameterId.IO_15_Select, new ParameterInfo(IOTable, 15, IO_Enable_Column) },
                { GpsTcpParameterId.IO_15_Priority, new ParameterInfo(IOTable, 15, IO_Priority_Column) },
                { GpsTcpParameterId.IO_15_HighLevel, new ParameterInfo(IOTable, 15, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_15_LowLevel, new ParameterInfo(IOTable, 15, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_15_Operand, new ParameterInfo(IOTable, 15, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_15_AverageCounter, new ParameterInfo(IOTable, 15, IO_AvgCounter_Column) },

                // IO16
                { GpsTcpParameterId.IO_16_Select, new ParameterInfo(IOTable, 16, IO_Enable_Column) },
                { GpsTcpParameterId.IO_16_Priority, new ParameterInfo(IOTable, 16, IO_Priority_Column) },
                { GpsTcpParameterId.IO_16_HighLevel, new ParameterInfo(IOTable, 16, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_16_LowLevel, new ParameterInfo(IOTable, 16, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_16_Operand, new ParameterInfo(IOTable, 16, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_16_AverageCounter, new ParameterInfo(IOTable, 16, IO_AvgCounter_Column) },

                // IO17
                { GpsTcpParameterId.IO_17_Select, new ParameterInfo(IOTable, 17, IO_Enable_Column) },
                { GpsTcpParameterId.IO_17_Priority, new ParameterInfo(IOTable, 17, IO_Priority_Column) },
                { GpsTcpParameterId.IO_17_HighLevel, new ParameterInfo(IOTable, 17, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_17_LowLevel, new ParameterInfo(IOTable, 17, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_17_Operand, new ParameterInfo(IOTable, 17, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_17_AverageCounter, new ParameterInfo(IOTable, 17, IO_AvgCounter_Column) },

                // IO18
                { GpsTcpParameterId.IO_18_Select, new ParameterInfo(IOTable, 18, IO_Enable_Column) },
                { GpsTcpParameterId.IO_18_Priority, new ParameterInfo(IOTable, 18, IO_Priority_Column) },
                { GpsTcpParameterId.IO_18_HighLevel, new ParameterInfo(IOTable, 18, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_18_LowLevel, new ParameterInfo(IOTable, 18, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_18_Operand, new ParameterInfo(IOTable, 18, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_18_AverageCounter, new ParameterInfo(IOTable, 18, IO_AvgCounter_Column) },

                // IO19
                { GpsTcpParameterId.IO_19_Select, new ParameterInfo(IOTable, 19, IO_Enable_Column) },
                { GpsTcpParameterId.IO_19_Priority, new ParameterInfo(IOTable, 19, IO_Priority_Column) },
                { GpsTcpParameterId.IO_19_HighLevel, new ParameterInfo(IOTable, 19, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_19_LowLevel, new ParameterInfo(IOTable, 19, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_19_Operand, new ParameterInfo(IOTable, 19, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_19_AverageCounter, new ParameterInfo(IOTable, 19, IO_AvgCounter_Column) },

                // IO20
                { GpsTcpParameterId.IO_20_Select, new ParameterInfo(IOTable, 20, IO_Enable_Column) },
                { GpsTcpParameterId.IO_20_Priority, new ParameterInfo(IOTable, 20, IO_Priority_Column) },
                { GpsTcpParameterId.IO_20_HighLevel, new ParameterInfo(IOTable, 20, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_20_LowLevel, new ParameterInfo(IOTable, 20, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_20_Operand, new ParameterInfo(IOTable, 20, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_20_AverageCounter, new ParameterInfo(IOTable, 20, IO_AvgCounter_Column) },

                // IO21
                { GpsTcpParameterId.IO_21_Select, new ParameterInfo(IOTable, 21, IO_Enable_Column) },
                { GpsTcpParameterId.IO_21_Priority, new ParameterInfo(IOTable, 21, IO_Priority_Column) },
                { GpsTcpParameterId.IO_21_HighLevel, new ParameterInfo(IOTable, 21, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_21_LowLevel, new ParameterInfo(IOTable, 21, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_21_Operand, new ParameterInfo(IOTable, 21, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_21_AverageCounter, new ParameterInfo(IOTable, 21, IO_AvgCounter_Column) },

                // IO22
                { GpsTcpParameterId.IO_22_Select, new ParameterInfo(IOTable, 22, IO_Enable_Column) },
                { GpsTcpParameterId.IO_22_Priority, new ParameterInfo(IOTable, 22, IO_Priority_Column) },
                { GpsTcpParameterId.IO_22_HighLevel, new ParameterInfo(IOTable, 22, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_22_LowLevel, new ParameterInfo(IOTable, 22, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_22_Operand, new ParameterInfo(IOTable, 22, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_22_AverageCounter, new ParameterInfo(IOTable, 22, IO_AvgCounter_Column) },

                // IO23
                { GpsTcpParameterId.IO_23_Select, new ParameterInfo(IOTable, 23, IO_Enable_Column) },
                { GpsTcpParameterId.IO_23_Priority, new ParameterInfo(IOTable, 23, IO_Priority_Column) },
                { GpsTcpParameterId.IO_23_HighLevel, new ParameterInfo(IOTable, 23, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_23_LowLevel, new ParameterInfo(IOTable, 23, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_23_Operand, new ParameterInfo(IOTable, 23, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_23_AverageCounter, new ParameterInfo(IOTable, 23, IO_AvgCounter_Column) },

                // IO24
                { GpsTcpParameterId.IO_24_Select, new ParameterInfo(IOTable, 24, IO_Enable_Column) },
                { GpsTcpParameterId.IO_24_Priority, new ParameterInfo(IOTable, 24, IO_Priority_Column) },
                { GpsTcpParameterId.IO_24_HighLevel, new ParameterInfo(IOTable, 24, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_24_LowLevel, new ParameterInfo(IOTable, 24, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_24_Operand, new ParameterInfo(IOTable, 24, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_24_AverageCounter, new ParameterInfo(IOTable, 24, IO_AvgCounter_Column) },

                // IO25
                { GpsTcpParameterId.IO_25_Select, new ParameterInfo(IOTable, 25, IO_Enable_Column) },
                { GpsTcpParameterId.IO_25_Priority, new ParameterInfo(IOTable, 25, IO_Priority_Column) },
                { GpsTcpParameterId.IO_25_HighLevel, new ParameterInfo(IOTable, 25, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_25_LowLevel, new ParameterInfo(IOTable, 25, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_25_Operand, new ParameterInfo(IOTable, 25, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_25_AverageCounter, new ParameterInfo(IOTable, 25, IO_AvgCounter_Column) },

                // IO26
                { GpsTcpParameterId.IO_26_Select, new ParameterInfo(IOTable, 26, IO_Enable_Column) },
                { GpsTcpParameterId.IO_26_Priority, new ParameterInfo(IOTable, 26, IO_Priority_Column) },
                { GpsTcpParameterId.IO_26_HighLevel, new ParameterInfo(IOTable, 26, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_26_LowLevel, new ParameterInfo(IOTable, 26, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_26_Operand, new ParameterInfo(IOTable, 26, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_26_AverageCounter, new ParameterInfo(IOTable, 26, IO_AvgCounter_Column) },

                // IO27
                { GpsTcpParameterId.IO_27_Select, new ParameterInfo(IOTable, 27, IO_Enable_Column) },
                { GpsTcpParameterId.IO_27_Priority, new ParameterInfo(IOTable, 27, IO_Priority_Column) },
                { GpsTcpParameterId.IO_27_HighLevel, new ParameterInfo(IOTable, 27, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_27_LowLevel, new ParameterInfo(IOTable, 27, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_27_Operand, new ParameterInfo(IOTable, 27, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_27_AverageCounter, new ParameterInfo(IOTable, 27, IO_AvgCounter_Column) },

                // IO28
                { GpsTcpParameterId.IO_28_Select, new ParameterInfo(IOTable, 28, IO_Enable_Column) },
                { GpsTcpParameterId.IO_28_Priority, new ParameterInfo(IOTable, 28, IO_Priority_Column) },
                { GpsTcpParameterId.IO_28_HighLevel, new ParameterInfo(IOTable, 28, IO_HighLevel_Column) },
                { GpsTcpParameterId.IO_28_LowLevel, new ParameterInfo(IOTable, 28, IO_LowLevel_Column) },
                { GpsTcpParameterId.IO_28_Operand, new ParameterInfo(IOTable, 28, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IO_28_AverageCounter, new ParameterInfo(IOTable, 28, IO_AvgCounter_Column) },

                // sModes0
                { GpsTcpParameterId.Modes_1_MinPeriod, new ParameterInfo(sModesTable, 0, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.Modes_1_MinDist, new ParameterInfo(sModesTable, 0, sModes_MinDist_Column) },
                { GpsTcpParameterId.Modes_1_MinAngle, new ParameterInfo(sModesTable, 0, sModes_MinAngle_Column) },
                { GpsTcpParameterId.Modes_1_MinSavedRecords, new ParameterInfo(sModesTable, 0, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.Modes_1_MinSendPeriod, new ParameterInfo(sModesTable, 0, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.Modes_1_SendWeekTime, new ParameterInfo(sModesTable, 0, sModes_SmsWeekTime_Column) },

                // sModes1
                { GpsTcpParameterId.Modes_2_MinPeriod, new ParameterInfo(sModesTable, 1, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.Modes_2_MinDist, new ParameterInfo(sModesTable, 1, sModes_MinDist_Column) },
                { GpsTcpParameterId.Modes_2_MinAngle, new ParameterInfo(sModesTable, 1, sModes_MinAngle_Column) },
                { GpsTcpParameterId.Modes_2_MinSavedRecords, new ParameterInfo(sModesTable, 1, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.Modes_2_MinSendPeriod, new ParameterInfo(sModesTable, 1, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.Modes_2_SendWeekTime, new ParameterInfo(sModesTable, 1, sModes_SmsWeekTime_Column) },

                // sModes2
                { GpsTcpParameterId.Modes_3_MinPeriod, new ParameterInfo(sModesTable, 2, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.Modes_3_MinDist, new ParameterInfo(sModesTable, 2, sModes_MinDist_Column) },
                { GpsTcpParameterId.Modes_3_MinAngle, new ParameterInfo(sModesTable, 2, sModes_MinAngle_Column) },
                { GpsTcpParameterId.Modes_3_MinSavedRecords, new ParameterInfo(sModesTable, 2, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.Modes_3_MinSendPeriod, new ParameterInfo(sModesTable, 2, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.Modes_3_SendWeekTime, new ParameterInfo(sModesTable, 2, sModes_SmsWeekTime_Column) },

                // sModes3
                { GpsTcpParameterId.Modes_4_MinPeriod, new ParameterInfo(sModesTable, 3, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.Modes_4_MinDist, new ParameterInfo(sModesTable, 3, sModes_MinDist_Column) },
                { GpsTcpParameterId.Modes_4_MinAngle, new ParameterInfo(sModesTable, 3, sModes_MinAngle_Column) },
                { GpsTcpParameterId.Modes_4_MinSavedRecords, new ParameterInfo(sModesTable, 3, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.Modes_4_MinSendPeriod, new ParameterInfo(sModesTable, 3, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.Modes_4_SendWeekTime, new ParameterInfo(sModesTable, 3, sModes_SmsWeekTime_Column) },

                // sModes4
                { GpsTcpParameterId.Modes_5_MinPeriod, new ParameterInfo(sModesTable, 4, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.Modes_5_MinDist, new ParameterInfo(sModesTable, 4, sModes_MinDist_Column) },
                { GpsTcpParameterId.Modes_5_MinAngle, new ParameterInfo(sModesTable, 4, sModes_MinAngle_Column) },
                { GpsTcpParameterId.Modes_5_MinSavedRecords, new ParameterInfo(sModesTable, 4, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.Modes_5_MinSendPeriod, new ParameterInfo(sModesTable, 4, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.Modes_5_SendWeekTime, new ParameterInfo(sModesTable, 4, sModes_SmsWeekTime_Column) },

                // sModes5
                { GpsTcpParameterId.Modes_6_MinPeriod, new ParameterInfo(sModesTable, 5, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.Modes_6_MinDist, new ParameterInfo(sModesTable, 5, sModes_MinDist_Column) },
                { GpsTcpParameterId.Modes_6_MinAngle, new ParameterInfo(sModesTable, 5, sModes_MinAngle_Column) },
                { GpsTcpParameterId.Modes_6_MinSavedRecords, new ParameterInfo(sModesTable, 5, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.Modes_6_MinSendPeriod, new ParameterInfo(sModesTable, 5, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.Modes_6_SendWeekTime, new ParameterInfo(sModesTable, 5, sModes_SmsWeekTime_Column) },

                // Scenarios
                { GpsTcpParameterId.Scenarios_Out1Scenario, new ParameterInfo(ScenariosTable, 0, Scenarios_Out1Scenario_Column) },
                { GpsTcpParameterId.Scenarios_Out2Scenario, new ParameterInfo(ScenariosTable, 0, Scenarios_Out2Scenario_Column) },
                { GpsTcpParameterId.Scenarios_MaxAllowedAcceleration, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxAccelerationForce_Column) },
                { GpsTcpParameterId.Scenarios_MaxAllowedBraking, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxBrakingForce_Column) },
                { GpsTcpParameterId.Scenarios_MaxAllowedCornering, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxCorneringAngle_Column) },
                { GpsTcpParameterId.Scenarios_MaxAllowedSpeed, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxAllowedSpeed_Column) },
                { GpsTcpParameterId.Scenarios_Reserved1, new ParameterInfo(ScenariosTable, 0, Scenarios_Reserved1_Column) },
                { GpsTcpParameterId.Scenarios_Reserved2, new ParameterInfo(ScenariosTable, 0, Scenarios_Reserved2_Column) },

                // IButtonList
                { GpsTcpParameterId.AuthorizedButtons_1, new ParameterInfo(IButtonListTable, 0, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_2, new ParameterInfo(IButtonListTable, 1, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_3, new ParameterInfo(IButtonListTable, 2, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_4, new ParameterInfo(IButtonListTable, 3, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_5, new ParameterInfo(IButtonListTable, 4, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_6, new ParameterInfo(IButtonListTable, 5, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_7, new ParameterInfo(IButtonListTable, 6, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_8, new ParameterInfo(IButtonListTable, 7, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_9, new ParameterInfo(IButtonListTable, 8, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_10, new ParameterInfo(IButtonListTable, 9, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_11, new ParameterInfo(IButtonListTable, 10, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_12, new ParameterInfo(IButtonListTable, 11, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_13, new ParameterInfo(IButtonListTable, 12, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_14, new ParameterInfo(IButtonListTable, 13, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_15, new ParameterInfo(IButtonListTable, 14, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_16, new ParameterInfo(IButtonListTable, 15, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_17, new ParameterInfo(IButtonListTable, 16, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_18, new ParameterInfo(IButtonListTable, 17, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_19, new ParameterInfo(IButtonListTable, 18, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_20, new ParameterInfo(IButtonListTable, 19, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_21, new ParameterInfo(IButtonListTable, 20, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_22, new ParameterInfo(IButtonListTable, 21, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_23, new ParameterInfo(IButtonListTable, 22, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_24, new ParameterInfo(IButtonListTable, 23, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_25, new ParameterInfo(IButtonListTable, 24, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_26, new ParameterInfo(IButtonListTable, 25, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_27, new ParameterInfo(IButtonListTable, 26, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_28, new ParameterInfo(IButtonListTable, 27, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_29, new ParameterInfo(IButtonListTable, 28, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_30, new ParameterInfo(IButtonListTable, 29, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_31, new ParameterInfo(IButtonListTable, 30, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_32, new ParameterInfo(IButtonListTable, 31, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_33, new ParameterInfo(IButtonListTable, 32, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_34, new ParameterInfo(IButtonListTable, 33, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_35, new ParameterInfo(IButtonListTable, 34, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_36, new ParameterInfo(IButtonListTable, 35, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_37, new ParameterInfo(IButtonListTable, 36, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_38, new ParameterInfo(IButtonListTable, 37, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_39, new ParameterInfo(IButtonListTable, 38, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_40, new ParameterInfo(IButtonListTable, 39, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_41, new ParameterInfo(IButtonListTable, 40, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_42, new ParameterInfo(IButtonListTable, 41, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_43, new ParameterInfo(IButtonListTable, 42, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_44, new ParameterInfo(IButtonListTable, 43, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_45, new ParameterInfo(IButtonListTable, 44, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_46, new ParameterInfo(IButtonListTable, 45, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_47, new ParameterInfo(IButtonListTable, 46, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_48, new ParameterInfo(IButtonListTable, 47, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_49, new ParameterInfo(IButtonListTable, 48, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.AuthorizedButtons_50, new ParameterInfo(IButtonListTable, 49, IButtonList_IButtonId_Collumn) },



                { GpsTcpParameterId.Version, new ParameterInfo(ProfileTable, 0, Profile_Version_Column) },

                { GpsTcpParameterId.SleepTimeout, new ParameterInfo(SleepTimeoutTable, 0, SleepTimeout_SleepTimeout_Column) },

                //Eventnum
                { GpsTcpParameterId.EventNum, new ParameterInfo(EventnumTable, 0, Eventnum_AuthPhoneNum_Column) },
               
                //SmsEvent0
                { GpsTcpParameterId.SmsEvent_0_IoElementIndex, new ParameterInfo(SmsEventTable, 0, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_0_Enable, new ParameterInfo(SmsEventTable, 0, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_0_NumberIndex, new ParameterInfo(SmsEventTable, 0, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_0_Text, new ParameterInfo(SmsEventTable, 0, SmsEvent_Text_Column) },

                //SmsEvent1
                { GpsTcpParameterId.SmsEvent_1_IoElementIndex, new ParameterInfo(SmsEventTable, 1, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_1_Enable, new ParameterInfo(SmsEventTable, 1, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_1_NumberIndex, new ParameterInfo(SmsEventTable, 1, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_1_Text, new ParameterInfo(SmsEventTable, 1, SmsEvent_Text_Column) },

                //SmsEvent2
                { GpsTcpParameterId.SmsEvent_2_IoElementIndex, new ParameterInfo(SmsEventTable, 2, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_2_Enable, new ParameterInfo(SmsEventTable, 2, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_2_NumberIndex, new ParameterInfo(SmsEventTable, 2, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_2_Text, new ParameterInfo(SmsEventTable, 2, SmsEvent_Text_Column) },

                //SmsEvent3
                { GpsTcpParameterId.SmsEvent_3_IoElementIndex, new ParameterInfo(SmsEventTable, 3, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_3_Enable, new ParameterInfo(SmsEventTable, 3, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_3_NumberIndex, new ParameterInfo(SmsEventTable, 3, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_3_Text, new ParameterInfo(SmsEventTable, 3, SmsEvent_Text_Column) },

                //SmsEvent4
                { GpsTcpParameterId.SmsEvent_4_IoElementIndex, new ParameterInfo(SmsEventTable, 4, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_4_Enable, new ParameterInfo(SmsEventTable, 4, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_4_NumberIndex, new ParameterInfo(SmsEventTable, 4, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_4_Text, new ParameterInfo(SmsEventTable, 4, SmsEvent_Text_Column) },

                //SmsEvent5
                { GpsTcpParameterId.SmsEvent_5_IoElementIndex, new ParameterInfo(SmsEventTable, 5, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_5_Enable, new ParameterInfo(SmsEventTable, 5, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_5_NumberIndex, new ParameterInfo(SmsEventTable, 5, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_5_Text, new ParameterInfo(SmsEventTable, 5, SmsEvent_Text_Column) },

                //SmsEvent6
                { GpsTcpParameterId.SmsEvent_6_IoElementIndex, new ParameterInfo(SmsEventTable, 6, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_6_Enable, new ParameterInfo(SmsEventTable, 6, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_6_NumberIndex, new ParameterInfo(SmsEventTable, 6, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_6_Text, new ParameterInfo(SmsEventTable, 6, SmsEvent_Text_Column) },

                //SmsEvent7
                { GpsTcpParameterId.SmsEvent_7_IoElementIndex, new ParameterInfo(SmsEventTable, 7, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_7_Enable, new ParameterInfo(SmsEventTable, 7, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_7_NumberIndex, new ParameterInfo(SmsEventTable, 7, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_7_Text, new ParameterInfo(SmsEventTable, 7, SmsEvent_Text_Column) },

                //SmsEvent8
                { GpsTcpParameterId.SmsEvent_8_IoElementIndex, new ParameterInfo(SmsEventTable, 8, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_8_Enable, new ParameterInfo(SmsEventTable, 8, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_8_NumberIndex, new ParameterInfo(SmsEventTable, 8, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_8_Text, new ParameterInfo(SmsEventTable, 8, SmsEvent_Text_Column) },

                //SmsEvent9
                { GpsTcpParameterId.SmsEvent_9_IoElementIndex, new ParameterInfo(SmsEventTable, 9, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_9_Enable, new ParameterInfo(SmsEventTable, 9, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_9_NumberIndex, new ParameterInfo(SmsEventTable, 9, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_9_Text, new ParameterInfo(SmsEventTable, 9, SmsEvent_Text_Column) },

                //SmsEvent10
                { GpsTcpParameterId.SmsEvent_10_IoElementIndex, new ParameterInfo(SmsEventTable, 10, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_10_Enable, new ParameterInfo(SmsEventTable, 10, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_10_NumberIndex, new ParameterInfo(SmsEventTable, 10, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_10_Text, new ParameterInfo(SmsEventTable, 10, SmsEvent_Text_Column) },

                //SmsEvent11
                { GpsTcpParameterId.SmsEvent_11_IoElementIndex, new ParameterInfo(SmsEventTable, 11, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_11_Enable, new ParameterInfo(SmsEventTable, 11, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_11_NumberIndex, new ParameterInfo(SmsEventTable, 11, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_11_Text, new ParameterInfo(SmsEventTable, 11, SmsEvent_Text_Column) },

                //SmsEvent12
                { GpsTcpParameterId.SmsEvent_12_IoElementIndex, new ParameterInfo(SmsEventTable, 12, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_12_Enable, new ParameterInfo(SmsEventTable, 12, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_12_NumberIndex, new ParameterInfo(SmsEventTable, 12, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_12_Text, new ParameterInfo(SmsEventTable, 12, SmsEvent_Text_Column) },

                //SmsEvent13
                { GpsTcpParameterId.SmsEvent_13_IoElementIndex, new ParameterInfo(SmsEventTable, 13, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_13_Enable, new ParameterInfo(SmsEventTable, 13, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_13_NumberIndex, new ParameterInfo(SmsEventTable, 13, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_13_Text, new ParameterInfo(SmsEventTable, 13, SmsEvent_Text_Column) },

                //SmsEvent14
                { GpsTcpParameterId.SmsEvent_14_IoElementIndex, new ParameterInfo(SmsEventTable, 14, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_14_Enable, new ParameterInfo(SmsEventTable, 14, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_14_NumberIndex, new ParameterInfo(SmsEventTable, 14, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_14_Text, new ParameterInfo(SmsEventTable, 14, SmsEvent_Text_Column) },

                //SmsEvent15
                { GpsTcpParameterId.SmsEvent_15_IoElementIndex, new ParameterInfo(SmsEventTable, 15, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_15_Enable, new ParameterInfo(SmsEventTable, 15, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_15_NumberIndex, new ParameterInfo(SmsEventTable, 15, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_15_Text, new ParameterInfo(SmsEventTable, 15, SmsEvent_Text_Column) },

                //SmsEvent16
                { GpsTcpParameterId.SmsEvent_16_IoElementIndex, new ParameterInfo(SmsEventTable, 16, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_16_Enable, new ParameterInfo(SmsEventTable, 16, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_16_NumberIndex, new ParameterInfo(SmsEventTable, 16, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_16_Text, new ParameterInfo(SmsEventTable, 16, SmsEvent_Text_Column) },

                //SmsEvent17
                { GpsTcpParameterId.SmsEvent_17_IoElementIndex, new ParameterInfo(SmsEventTable, 17, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_17_Enable, new ParameterInfo(SmsEventTable, 17, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_17_NumberIndex, new ParameterInfo(SmsEventTable, 17, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_17_Text, new ParameterInfo(SmsEventTable, 17, SmsEvent_Text_Column) },

                //SmsEvent18
                { GpsTcpParameterId.SmsEvent_18_IoElementIndex, new ParameterInfo(SmsEventTable, 18, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_18_Enable, new ParameterInfo(SmsEventTable, 18, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_18_NumberIndex, new ParameterInfo(SmsEventTable, 18, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_18_Text, new ParameterInfo(SmsEventTable, 18, SmsEvent_Text_Column) },

                //SmsEvent19
                { GpsTcpParameterId.SmsEvent_19_IoElementIndex, new ParameterInfo(SmsEventTable, 19, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_19_Enable, new ParameterInfo(SmsEventTable, 19, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_19_NumberIndex, new ParameterInfo(SmsEventTable, 19, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_19_Text, new ParameterInfo(SmsEventTable, 19, SmsEvent_Text_Column) },

                //SmsEvent20
                { GpsTcpParameterId.SmsEvent_20_IoElementIndex, new ParameterInfo(SmsEventTable, 20, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_20_Enable, new ParameterInfo(SmsEventTable, 20, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_20_NumberIndex, new ParameterInfo(SmsEventTable, 20, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_20_Text, new ParameterInfo(SmsEventTable, 20, SmsEvent_Text_Column) },

                //SmsEvent21
                { GpsTcpParameterId.SmsEvent_21_IoElementIndex, new ParameterInfo(SmsEventTable, 21, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_21_Enable, new ParameterInfo(SmsEventTable, 21, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_21_NumberIndex, new ParameterInfo(SmsEventTable, 21, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_21_Text, new ParameterInfo(SmsEventTable, 21, SmsEvent_Text_Column) },

                //SmsEvent22
                { GpsTcpParameterId.SmsEvent_22_IoElementIndex, new ParameterInfo(SmsEventTable, 22, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_22_Enable, new ParameterInfo(SmsEventTable, 22, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_22_NumberIndex, new ParameterInfo(SmsEventTable, 22, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_22_Text, new ParameterInfo(SmsEventTable, 22, SmsEvent_Text_Column) },

                //SmsEvent23
                { GpsTcpParameterId.SmsEvent_23_IoElementIndex, new ParameterInfo(SmsEventTable, 23, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_23_Enable, new ParameterInfo(SmsEventTable, 23, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_23_NumberIndex, new ParameterInfo(SmsEventTable, 23, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_23_Text, new ParameterInfo(SmsEventTable, 23, SmsEvent_Text_Column) },

                //SmsEvent24
                { GpsTcpParameterId.SmsEvent_24_IoElementIndex, new ParameterInfo(SmsEventTable, 24, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_24_Enable, new ParameterInfo(SmsEventTable, 24, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_24_NumberIndex, new ParameterInfo(SmsEventTable, 24, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_24_Text, new ParameterInfo(SmsEventTable, 24, SmsEvent_Text_Column) },

                //SmsEvent25
                { GpsTcpParameterId.SmsEvent_25_IoElementIndex, new ParameterInfo(SmsEventTable, 25, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_25_Enable, new ParameterInfo(SmsEventTable, 25, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_25_NumberIndex, new ParameterInfo(SmsEventTable, 25, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_25_Text, new ParameterInfo(SmsEventTable, 25, SmsEvent_Text_Column) },

                //SmsEvent26
                { GpsTcpParameterId.SmsEvent_26_IoElementIndex, new ParameterInfo(SmsEventTable, 26, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_26_Enable, new ParameterInfo(SmsEventTable, 26, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_26_NumberIndex, new ParameterInfo(SmsEventTable, 26, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_26_Text, new ParameterInfo(SmsEventTable, 26, SmsEvent_Text_Column) },

                //SmsEvent27
                { GpsTcpParameterId.SmsEvent_27_IoElementIndex, new ParameterInfo(SmsEventTable, 27, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_27_Enable, new ParameterInfo(SmsEventTable, 27, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_27_NumberIndex, new ParameterInfo(SmsEventTable, 27, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_27_Text, new ParameterInfo(SmsEventTable, 27, SmsEvent_Text_Column) },

                //SmsEvent28
                { GpsTcpParameterId.SmsEvent_28_IoElementIndex, new ParameterInfo(SmsEventTable, 28, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_28_Enable, new ParameterInfo(SmsEventTable, 28, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_28_NumberIndex, new ParameterInfo(SmsEventTable, 28, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_28_Text, new ParameterInfo(SmsEventTable, 28, SmsEvent_Text_Column) },

                //SmsEvent29
                { GpsTcpParameterId.SmsEvent_29_IoElementIndex, new ParameterInfo(SmsEventTable, 29, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_29_Enable, new ParameterInfo(SmsEventTable, 29, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_29_NumberIndex, new ParameterInfo(SmsEventTable, 29, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_29_Text, new ParameterInfo(SmsEventTable, 29, SmsEvent_Text_Column) },

                //SmsEvent30
                { GpsTcpParameterId.SmsEvent_30_IoElementIndex, new ParameterInfo(SmsEventTable, 30, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_30_Enable, new ParameterInfo(SmsEventTable, 30, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_30_NumberIndex, new ParameterInfo(SmsEventTable, 30, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_30_Text, new ParameterInfo(SmsEventTable, 30, SmsEvent_Text_Column) },

                //SmsEvent31
                { GpsTcpParameterId.SmsEvent_31_IoElementIndex, new ParameterInfo(SmsEventTable, 31, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_31_Enable, new ParameterInfo(SmsEventTable, 31, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_31_NumberIndex, new ParameterInfo(SmsEventTable, 31, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_31_Text, new ParameterInfo(SmsEventTable, 31, SmsEvent_Text_Column) },

                //SmsEvent32
                { GpsTcpParameterId.SmsEvent_32_IoElementIndex, new ParameterInfo(SmsEventTable, 32, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_32_Enable, new ParameterInfo(SmsEventTable, 32, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_32_NumberIndex, new ParameterInfo(SmsEventTable, 32, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_32_Text, new ParameterInfo(SmsEventTable, 32, SmsEvent_Text_Column) },

                //SmsEvent33
                { GpsTcpParameterId.SmsEvent_33_IoElementIndex, new ParameterInfo(SmsEventTable, 33, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_33_Enable, new ParameterInfo(SmsEventTable, 33, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_33_NumberIndex, new ParameterInfo(SmsEventTable, 33, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_33_Text, new ParameterInfo(SmsEventTable, 33, SmsEvent_Text_Column) },

                //SmsEvent34
                { GpsTcpParameterId.SmsEvent_34_IoElementIndex, new ParameterInfo(SmsEventTable, 34, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_34_Enable, new ParameterInfo(SmsEventTable, 34, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_34_NumberIndex, new ParameterInfo(SmsEventTable, 34, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_34_Text, new ParameterInfo(SmsEventTable, 34, SmsEvent_Text_Column) },

                //SmsEvent35
                { GpsTcpParameterId.SmsEvent_35_IoElementIndex, new ParameterInfo(SmsEventTable, 35, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_35_Enable, new ParameterInfo(SmsEventTable, 35, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_35_NumberIndex, new ParameterInfo(SmsEventTable, 35, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_35_Text, new ParameterInfo(SmsEventTable, 35, SmsEvent_Text_Column) },

                //SmsEvent36
                { GpsTcpParameterId.SmsEvent_36_IoElementIndex, new ParameterInfo(SmsEventTable, 36, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_36_Enable, new ParameterInfo(SmsEventTable, 36, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_36_NumberIndex, new ParameterInfo(SmsEventTable, 36, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_36_Text, new ParameterInfo(SmsEventTable, 36, SmsEvent_Text_Column) },

                //SmsEvent37
                { GpsTcpParameterId.SmsEvent_37_IoElementIndex, new ParameterInfo(SmsEventTable, 37, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_37_Enable, new ParameterInfo(SmsEventTable, 37, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_37_NumberIndex, new ParameterInfo(SmsEventTable, 37, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_37_Text, new ParameterInfo(SmsEventTable, 37, SmsEvent_Text_Column) },

                //SmsEvent38
                { GpsTcpParameterId.SmsEvent_38_IoElementIndex, new ParameterInfo(SmsEventTable, 38, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_38_Enable, new ParameterInfo(SmsEventTable, 38, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_38_NumberIndex, new ParameterInfo(SmsEventTable, 38, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_38_Text, new ParameterInfo(SmsEventTable, 38, SmsEvent_Text_Column) },

                //SmsEvent39
                { GpsTcpParameterId.SmsEvent_39_IoElementIndex, new ParameterInfo(SmsEventTable, 39, SmsEvent_Eventnum_Column) },
                { GpsTcpParameterId.SmsEvent_39_Enable, new ParameterInfo(SmsEventTable, 39, SmsEvent_Enable_Column) },
                { GpsTcpParameterId.SmsEvent_39_NumberIndex, new ParameterInfo(SmsEventTable, 39, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SmsEvent_39_Text, new ParameterInfo(SmsEventTable, 39, SmsEvent_Text_Column) },

                { GpsTcpParameterId.DismissTS, new ParameterInfo(DismissTSTable, 0, DismissTS_DismissTS_Column) },
                { GpsTcpParameterId.Gnss, new ParameterInfo(GnssTable, 0, Gnss_Gnss_Column) },
            };
        }
    }
}
