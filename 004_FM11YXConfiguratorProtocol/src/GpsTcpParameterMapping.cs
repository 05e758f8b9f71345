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
        private const string SystemTable = "System";
        private const string RecordTable = "Record";
        private const string GeofencingTable = "Geofencing";
        private const string FrameTable = "Frame";
        private const string AutoGeofencingTable = "AutoGeofencing";
        private const string GsmTable = "Gsm";
        /// <summary>
        /// The value is all capitals while most other table names are mixed case, so keep it
        /// exactly as written.
        /// </summary>
        private const string GprsTable = "GPRS";
        private const string SmsTable = "Sms";
        /// <summary>
        /// Holds the authenticated phone numbers in rows 0 to 9, one number per row.
        /// </summary>
        private const string SecurnumTable = "Securnum";
        private const string OperatorsListTable = "OperatorsList";
        private const string HomeOperatorTable = "HomeOperator";
        private const string OperatorTimeStepTable = "OperatorTimeStep";
        private const string SSMSWTimeTable = "SSMSWTime";
        private const string TripTable = "Trip";
        /// <summary>
        /// Holds one row per input port, rows 0 to 28, so 29 ports are mapped.
        /// </summary>
        private const string IOTable = "IO";
        /// <summary>
        /// Has six rows, 0 to 5. Each row carries the same six columns.
        /// </summary>
        private const string sModesTable = "sModes";
        private const string ScenariosTable = "Scenarios";
        /// <summary>
        /// Holds 50 rows, 0 to 49, with one identifier per row.
        /// </summary>
        private const string IButtonListTable = "IButtonList";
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
        private const string SmsEventCurrentNumberTable = "SMSEventCurNum";
        private const string DismissTSTable = "DismissTS";
        private const string GnssTable = "Gnss";
        #endregion

        #region Columns
        /// <summary>
        /// Column names below are only unique together with their table. For example, "Enable",
        /// "Priority" and "Reserved1" occur in several tables, and the pair with the table is what
        /// locates a value.
        /// </summary>
        private const string Profile_Version_Column = "Version";

        private const string System_DeepSleepEnable_Column = "DeepSleepEnable";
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
        private const string System_IgnitionSource_Column = "IgnitionSource";
        private const string System_HighVoltageLevel_Column = "HighVoltageLevel";
        private const string System_LowVoltageLevel_Column = "LowVoltageLevel";
        /// <summary>
        /// This is the same string as Record_Reserved4_Column. It is kept separate because it
        /// belongs to the System table.
        /// </summary>
        private const string System_Reserved4_Column = "Reserved4";
        private const string System_Reserved5_Column = "Reserved5";
        /// <summary>
        /// RemoteAccessPassword is stored in this column, so the column name says nothing about
        /// what the value holds.
        /// </summary>
        private const string System_String25_Column = "String25";

        private const string Record_Sort_Column = "SortMode";
        /// <summary>
        /// RecordFetchingPeriod is stored under this column name.
        /// </summary>
        private const string Record_RefreshTMO_Column = "RefreshTimeout";
        /// <summary>
        /// RecordConfirmationTimeout is stored under this column name.
        /// </summary>
        private const string Record_ServerResponseTimeout_Column = "ServerResponseTmo";
        private const string Record_MaxPacketSize_Column = "MaxPacketSize";
        private const string Record_Reserved3_Column = "Reserved3";
        private const string Record_Reserved4_Column = "Reserved4";

        /// <summary>
        /// GeofencingOverSpeedTolerance is stored under this column, despite the differing names.
        /// </summary>
        private const string Geofencing_FrameBorderSize_Column = "FrameBorderSize";

        /// <summary>
        /// The Frame columns repeat for each of the five frame rows, 0 to 4. Each row holds one
        /// area with its shape, priority, event and two corner coordinates.
        /// </summary>
        private const string Frame_Shape_Column = "ShapeType";
        private const string Frame_Priority_Column = "Priority";
        private const string Frame_Event_Column = "Event";
        private const string Frame_X1_Column = "X1";
        private const string Frame_Y1_Column = "Y1";
        private const string Frame_X2_Column = "X2";
        private const string Frame_Y2_Column = "Y2";

        /// <summary>
        /// AutoGeofencing has a single row, 0, so every column here is read from that row.
        /// </summary>
        private const string AutoGeofencing_DeActivateBy_Column = "DeactivateBy";
        private const string AutoGeofencing_Active_Column = "Active";
        private const string AutoGeofencing_ActivationTimeout_Column = "ActivationTimeout";
        private const string AutoGeofencing_Priority_Column = "Priority";
        private const string AutoGeofencing_Event_Column = "Event";
        private const string AutoGeofencing_Radius_Column = "Radius";
        private const string AutoGeofencing_Reserved1_Column = "Reserved1";
        private const string AutoGeofencing_Reserved2_Column = "Reserved2";

        private const string Gsm_AnswerAuto_Column = "AnswerAuto";
        private const string Gsm_TransferProtocol_Column = "TransferProtocol";
        private const string Gsm_MinSavedRecords_Column = "MinSavedRecords";

        /// <summary>
        /// The GPRS columns live in one row, 0, of the "GPRS" table.
        /// </summary>
        private const string GPRS_Enable_Column = "Enable";
        private const string GPRS_DialNumber_Column = "DialNumber";
        private const string GPRS_APN_Column = "Apn";
        private const string GPRS_UserName_Column = "UserName";
        private const string GPRS_Password_Column = "Password";
        private const string GPRS_TargetServerIp_Column = "TargetServerIp";
        private const string GPRS_TargetServerPort_Column = "TargetServerPort";
        private const string GPRS_Protocol_Column = "Protocol";
        private const string GPRS_Reserved1_Column = "Reserved1";
        private const string GPRS_Reserved2_Column = "Reserved2";

        private const string SMS_Enable_Column = "SmsEnable";
        /// <summary>
        /// SmsGprsOnOffTimeout is stored in this column.
        /// </summary>
        private const string SMS_TimeOut_Column = "Timeout";
        private const string SMS_SmsLogin_Column = "SmsLogin";
        private const string SMS_SmsPassword_Column = "SmsPassword";

        private const string Securnum_AuthPhoneNum_Column = "AuthPhoneNum";

        private const string OperatorsList_Code_Column = "Code";

        private const string HomeOperator_HomeOperator_Column = "HomeOperator";

        private const string OperatorTimeStep_TimeStep_Column = "TimeStep";

        private const string SSMSWTime_WeekTime_Column = "WeekTime";

        private const string Trip_Enable_Column = "Enable";
        private const string Trip_StartStopSpeed_Column = "StartStopSpeed";
        private const string Trip_Timeout_Column = "Timeout";
        private const string Trip_ContinuousCounting_Column = "ContinuousCounting";
        private const string Trip_Reserved1_Column = "Reserved1";

        private const string IO_Enable_Column = "Enable";
        private const string IO_Priority_Column = "Priority";
        private const string IO_HighLevel_Column = "HighLevel";
        private const string IO_LowLevel_Column = "LowLevel";
        /// <summary>
        /// IoPortParameterEventAlertN is stored in this column.
        /// </summary>
        private const string IO_GenerateEvent_Column = "GenerateEvent";
        /// <summary>
        /// IoPortParameterTimeoutN is stored in this column for each port row.
        /// </summary>
        private const string IO_AvgCounter_Column = "AvgCounter";

        private const string sModes_MinPeriod_Column = "MinPeriod";
        private const string sModes_MinDist_Column = "MinDistance";
        private const string sModes_MinAngle_Column = "MinAngle";
        private const string sModes_MinSavedRecords_Column = "MinSavedRecords";
        private const string sModes_SendPeriod_Column = "SendPeriod";
        /// <summary>
        /// PackagePeriodRequestsPeriodWithScheduleN is stored in this column.
        /// </summary>
        private const string sModes_SmsWeekTime_Column = "SmsWeekTime";

        private const string Scenarios_Out1Scenario_Column = "Out1Scenario";
        private const string Scenarios_Out2Scenario_Column = "Out2Scenario";
        private const string Scenarios_MaxAccelerationForce_Column = "MaxAccelerationForce";
        private const string Scenarios_MaxBrakingForce_Column = "MaxBrakingForce";
        /// <summary>
        /// MaximumForceOfCornering is stored in this column, whose value names an angle rather than
        /// a force.
        /// </summary>
        private const string Scenarios_MaxCorneringAngle_Column = "MaxCorneringAngle";
        private const string Scenarios_MaxAllowedSpeed_Column = "MaxAllowedSpeed";
        private const string Scenarios_Reserved1_Column = "Reserved1";
        private const string Scenarios_Reserved2_Column = "Reserved2";

        /// <summary>
        /// Every Auth_CardID entry points to this column, with the card number used as the row
        /// index.
        /// </summary>
        private const string IButtonList_IButtonId_Collumn = "IButtonId";

        private const string Eventnum_AuthPhoneNum_Column = "AuthPhoneNum";

        /// <summary>
        /// The map writes the column as the literal "Eventnum" instead of this constant. The two
        /// strings are equal, so either one reaches the same column.
        /// </summary>
        private const string SmsEvent_EventnumId_Column = "EventnumId";
        private const string SmsEvent_Eventnum_Column = "Eventnum";
        private const string SmsEvent_Enable_Column = "Enable";
        /// <summary>
        /// RuleForEventSMSN is stored in this column.
        /// </summary>
        private const string SmsEvent_NumberIndex_Column = "NumberIndex";
        private const string SmsEvent_Text_Column = "Text";

        /// <summary>
        /// SleepTimeout is mapped with the literal "SleepTMO" for both table and column. That
        /// literal equals this constant and SleepTimeoutTable.
        /// </summary>
        private const string SleepTimeout_SleepTimeout_Column = "SleepTMO";

        private const string SmsEventCurrentNumber_CurrentRowIndex_Column = "CurRowIndex";

        /// <summary>
        /// DismissTowingDetection is mapped with the literal "DismissTS" for both table and column.
        /// That literal equals these constants.
        /// </summary>
        private const string DismissTS_DismissTS_Column = "DismissTS";

        /// <summary>
        /// IgnoreGPSInMovementSource is mapped with the literal "Gnss" for both table and column.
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
        /// IoPortParameterEnable28 maps to row 28 of "IO", so the IO table must have at least 29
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
                { GpsTcpParameterId.DeepSleepMode, new ParameterInfo(SystemTable, 0, System_DeepSleepEnable_Column) },
                { GpsTcpParameterId.AnalogInputMode, new ParameterInfo(SystemTable, 0, System_AnalogInput_Column) },
                { GpsTcpParameterId.MovementSelect, new ParameterInfo(SystemTable, 0, System_MovementSelect_Column) },
                { GpsTcpParameterId.StaticNavigation, new ParameterInfo(SystemTable, 0, System_StaticNavigation_Column)},
                { GpsTcpParameterId.IgnitionSource, new ParameterInfo(SystemTable, 0, System_IgnitionSource_Column) },
                { GpsTcpParameterId.HighVoltageLevel, new ParameterInfo(SystemTable, 0, System_HighVoltageLevel_Column) },
                { GpsTcpParameterId.LowVoltageLevel, new ParameterInfo(SystemTable, 0, System_LowVoltageLevel_Column) },
                { GpsTcpParameterId.SystemUnused0, new ParameterInfo(SystemTable, 0, System_Reserved4_Column) },
                { GpsTcpParameterId.SystemUnused1, new ParameterInfo(SystemTable, 0, System_Reserved5_Column) },
                { GpsTcpParameterId.RemoteAccessPassword, new ParameterInfo(SystemTable, 0, System_String25_Column) },

                // Record
                { GpsTcpParameterId.DataPackageSortMode, new ParameterInfo(RecordTable, 0, Record_Sort_Column) },
                { GpsTcpParameterId.RecordFetchingPeriod, new ParameterInfo(RecordTable, 0, Record_RefreshTMO_Column) },
                { GpsTcpParameterId.RecordConfirmationTimeout, new ParameterInfo(RecordTable, 0, Record_ServerResponseTimeout_Column) },
                { GpsTcpParameterId.MaxPacketSize, new ParameterInfo(RecordTable, 0, Record_MaxPacketSize_Column) },
                { GpsTcpParameterId.RecordUnused0, new ParameterInfo(RecordTable, 0, Record_Reserved3_Column) },
                { GpsTcpParameterId.RecordUnused1, new ParameterInfo(RecordTable, 0, Record_Reserved4_Column) },

                // Geofencing
                { GpsTcpParameterId.GeofencingOverSpeedTolerance, new ParameterInfo(GeofencingTable, 0, Geofencing_FrameBorderSize_Column) },

                // Frame0
                { GpsTcpParameterId.Area1Shape0, new ParameterInfo(FrameTable, 0, Frame_Shape_Column) },
                { GpsTcpParameterId.Area1Priority0, new ParameterInfo(FrameTable, 0, Frame_Priority_Column) },
                { GpsTcpParameterId.Area1Event0, new ParameterInfo(FrameTable, 0, Frame_Event_Column) },
                { GpsTcpParameterId.Area1X10, new ParameterInfo(FrameTable, 0, Frame_X1_Column) },
                { GpsTcpParameterId.Area1Y10, new ParameterInfo(FrameTable, 0, Frame_Y1_Column) },
                { GpsTcpParameterId.Area1X20, new ParameterInfo(FrameTable, 0, Frame_X2_Column) },
                { GpsTcpParameterId.Area1Y20, new ParameterInfo(FrameTable, 0, Frame_Y2_Column) },

                // Frame1
                { GpsTcpParameterId.Area1Shape1, new ParameterInfo(FrameTable, 1, Frame_Shape_Column) },
                { GpsTcpParameterId.Area1Priority1, new ParameterInfo(FrameTable, 1, Frame_Priority_Column) },
                { GpsTcpParameterId.Area1Event1, new ParameterInfo(FrameTable, 1, Frame_Event_Column) },
                { GpsTcpParameterId.Area1X11, new ParameterInfo(FrameTable, 1, Frame_X1_Column) },
                { GpsTcpParameterId.Area1Y11, new ParameterInfo(FrameTable, 1, Frame_Y1_Column) },
                { GpsTcpParameterId.Area1X21, new ParameterInfo(FrameTable, 1, Frame_X2_Column) },
                { GpsTcpParameterId.Area1Y21, new ParameterInfo(FrameTable, 1, Frame_Y2_Column) },

                // Frame2
                { GpsTcpParameterId.Area1Shape2, new ParameterInfo(FrameTable, 2, Frame_Shape_Column) },
                { GpsTcpParameterId.Area1Priority2, new ParameterInfo(FrameTable, 2, Frame_Priority_Column) },
                { GpsTcpParameterId.Area1Event2, new ParameterInfo(FrameTable, 2, Frame_Event_Column) },
                { GpsTcpParameterId.Area1X12, new ParameterInfo(FrameTable, 2, Frame_X1_Column) },
                { GpsTcpParameterId.Area1Y12, new ParameterInfo(FrameTable, 2, Frame_Y1_Column) },
                { GpsTcpParameterId.Area1X22, new ParameterInfo(FrameTable, 2, Frame_X2_Column) },
                { GpsTcpParameterId.Area1Y22, new ParameterInfo(FrameTable, 2, Frame_Y2_Column) },

                // Frame3
                { GpsTcpParameterId.Area1Shape3, new ParameterInfo(FrameTable, 3, Frame_Shape_Column) },
                { GpsTcpParameterId.Area1Priority3, new ParameterInfo(FrameTable, 3, Frame_Priority_Column) },
                { GpsTcpParameterId.Area1Event3, new ParameterInfo(FrameTable, 3, Frame_Event_Column) },
                { GpsTcpParameterId.Area1X13, new ParameterInfo(FrameTable, 3, Frame_X1_Column) },
                { GpsTcpParameterId.Area1Y13, new ParameterInfo(FrameTable, 3, Frame_Y1_Column) },
                { GpsTcpParameterId.Area1X23, new ParameterInfo(FrameTable, 3, Frame_X2_Column) },
                { GpsTcpParameterId.Area1Y23, new ParameterInfo(FrameTable, 3, Frame_Y2_Column) },

                // Frame4
                { GpsTcpParameterId.Area1Shape4, new ParameterInfo(FrameTable, 4, Frame_Shape_Column) },
                { GpsTcpParameterId.Area1Priority4, new ParameterInfo(FrameTable, 4, Frame_Priority_Column) },
                { GpsTcpParameterId.Area1Event4, new ParameterInfo(FrameTable, 4, Frame_Event_Column) },
                { GpsTcpParameterId.Area1X14, new ParameterInfo(FrameTable, 4, Frame_X1_Column) },
                { GpsTcpParameterId.Area1Y14, new ParameterInfo(FrameTable, 4, Frame_Y1_Column) },
                { GpsTcpParameterId.Area1X24, new ParameterInfo(FrameTable, 4, Frame_X2_Column) },
                { GpsTcpParameterId.Area1Y24, new ParameterInfo(FrameTable, 4, Frame_Y2_Column) },

                // AutoGeofencing
                { GpsTcpParameterId.AutoGeofencingDeactivateBy, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_DeActivateBy_Column) },
                { GpsTcpParameterId.AutoGeofencingActive, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Active_Column) },
                { GpsTcpParameterId.AutoGeofencingTimeout, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_ActivationTimeout_Column) },
                { GpsTcpParameterId.AutoGeofencingPriority, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Priority_Column) },
                { GpsTcpParameterId.AutoGeofencingEvent, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Event_Column) },
                { GpsTcpParameterId.AutoGeofencingRadius, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Radius_Column) },
                { GpsTcpParameterId.AutoGeofencingUnused0, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Reserved1_Column) },
                { GpsTcpParameterId.AutoGeofencingUnused1, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Reserved2_Column) },

                // GPRS
                { GpsTcpParameterId.EnableDataForGpsRequest, new ParameterInfo(GprsTable, 0, GPRS_Enable_Column) },
                { GpsTcpParameterId.DataForGpsDial, new ParameterInfo(GprsTable, 0, GPRS_DialNumber_Column) },
                { GpsTcpParameterId.DataForGpsAPN, new ParameterInfo(GprsTable, 0, GPRS_APN_Column) },
                { GpsTcpParameterId.DataForGpsUserName, new ParameterInfo(GprsTable, 0, GPRS_UserName_Column) },
                { GpsTcpParameterId.DataForGpsPassword, new ParameterInfo(GprsTable, 0, GPRS_Password_Column) },
                { GpsTcpParameterId.DataForGpsIpAddress, new ParameterInfo(GprsTable, 0, GPRS_TargetServerIp_Column) },
                { GpsTcpParameterId.DataForGpsPort, new ParameterInfo(GprsTable, 0, GPRS_TargetServerPort_Column) },
                { GpsTcpParameterId.GpsProtocol, new ParameterInfo(GprsTable, 0, GPRS_Protocol_Column) },
                { GpsTcpParameterId.GpsUnused0, new ParameterInfo(GprsTable, 0, GPRS_Reserved1_Column) },
                { GpsTcpParameterId.GpsUnused1, new ParameterInfo(GprsTable, 0, GPRS_Reserved2_Column) },

                // Sms
                { GpsTcpParameterId.EnableMessagesSendRequests, new ParameterInfo(SmsTable, 0, SMS_Enable_Column) },
                { GpsTcpParameterId.SmsGprsOnOffTimeout, new ParameterInfo(SmsTable, 0, SMS_TimeOut_Column) },
                { GpsTcpParameterId.SMSLogin, new ParameterInfo(SmsTable, 0, SMS_SmsLogin_Column) },
                { GpsTcpParameterId.SMSPassword, new ParameterInfo(SmsTable, 0, SMS_SmsPassword_Column) },

                // Securnum
                { GpsTcpParameterId.AuthenticatedNumber0, new ParameterInfo(SecurnumTable, 0, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.AuthenticatedNumber1, new ParameterInfo(SecurnumTable, 1, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.AuthenticatedNumber2, new ParameterInfo(SecurnumTable, 2, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.AuthenticatedNumber3, new ParameterInfo(SecurnumTable, 3, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.AuthenticatedNumber4, new ParameterInfo(SecurnumTable, 4, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.AuthenticatedNumber5, new ParameterInfo(SecurnumTable, 5, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.AuthenticatedNumber6, new ParameterInfo(SecurnumTable, 6, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.AuthenticatedNumber7, new ParameterInfo(SecurnumTable, 7, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.AuthenticatedNumber8, new ParameterInfo(SecurnumTable, 8, Securnum_AuthPhoneNum_Column) },
                { GpsTcpParameterId.AuthenticatedNumber9, new ParameterInfo(SecurnumTable, 9, Securnum_AuthPhoneNum_Column) },

                // OperatorsList
                { GpsTcpParameterId.Operator0, new ParameterInfo(OperatorsListTable, 0, OperatorsList_Code_Column) },

                // SSMSWTime
                { GpsTcpParameterId.SendRecordSendAndOnOffRequestPeriodWithSchedule, new ParameterInfo(SSMSWTimeTable, 0, SSMSWTime_WeekTime_Column) },

                // OperatorTimeStep
                { GpsTcpParameterId.SendAndOnOffTimeStepForEachOperator, new ParameterInfo(OperatorTimeStepTable, 0, OperatorTimeStep_TimeStep_Column) },

                // Trip
                { GpsTcpParameterId.EnableTripReportingMode, new ParameterInfo(TripTable, 0, Trip_Enable_Column) },
                { GpsTcpParameterId.SpeedForMotionDetection, new ParameterInfo(TripTable, 0, Trip_StartStopSpeed_Column) },
                { GpsTcpParameterId.TripTimeout, new ParameterInfo(TripTable, 0, Trip_Timeout_Column) },
                { GpsTcpParameterId.TripContinousCounting, new ParameterInfo(TripTable, 0, Trip_ContinuousCounting_Column) },
                { GpsTcpParameterId.TripUnused0, new ParameterInfo(TripTable, 0, Trip_Reserved1_Column) },

                // IO0
                { GpsTcpParameterId.IoPortParameterEnable0, new ParameterInfo(IOTable, 0, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority0, new ParameterInfo(IOTable, 0, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel0, new ParameterInfo(IOTable, 0, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel0, new ParameterInfo(IOTable, 0, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert0, new ParameterInfo(IOTable, 0, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout0, new ParameterInfo(IOTable, 0, IO_AvgCounter_Column) },

                // IO1
                { GpsTcpParameterId.IoPortParameterEnable1, new ParameterInfo(IOTable, 1, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority1, new ParameterInfo(IOTable, 1, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel1, new ParameterInfo(IOTable, 1, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel1, new ParameterInfo(IOTable, 1, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert1, new ParameterInfo(IOTable, 1, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout1, new ParameterInfo(IOTable, 1, IO_AvgCounter_Column) },

                // IO2
                { GpsTcpParameterId.IoPortParameterEnable2, new ParameterInfo(IOTable, 2, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority2, new ParameterInfo(IOTable, 2, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel2, new ParameterInfo(IOTable, 2, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel2, new ParameterInfo(IOTable, 2, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert2, new ParameterInfo(IOTable, 2, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout2, new ParameterInfo(IOTable, 2, IO_AvgCounter_Column) },

                // IO3
                { GpsTcpParameterId.IoPortParameterEnable3, new ParameterInfo(IOTable, 3, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority3, new ParameterInfo(IOTable, 3, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel3, new ParameterInfo(IOTable, 3, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel3, new ParameterInfo(IOTable, 3, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert3, new ParameterInfo(IOTable, 3, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout3, new ParameterInfo(IOTable, 3, IO_AvgCounter_Column) },

                // IO4
                { GpsTcpParameterId.IoPortParameterEnable4, new ParameterInfo(IOTable, 4, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority4, new ParameterInfo(IOTable, 4, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel4, new ParameterInfo(IOTable, 4, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel4, new ParameterInfo(IOTable, 4, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert4, new ParameterInfo(IOTable, 4, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout4, new ParameterInfo(IOTable, 4, IO_AvgCounter_Column) },

                // IO5
                { GpsTcpParameterId.IoPortParameterEnable5, new ParameterInfo(IOTable, 5, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority5, new ParameterInfo(IOTable, 5, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel5, new ParameterInfo(IOTable, 5, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel5, new ParameterInfo(IOTable, 5, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert5, new ParameterInfo(IOTable, 5, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout5, new ParameterInfo(IOTable, 5, IO_AvgCounter_Column) },

                // IO6
                { GpsTcpParameterId.IoPortParameterEnable6, new ParameterInfo(IOTable, 6, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority6, new ParameterInfo(IOTable, 6, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel6, new ParameterInfo(IOTable, 6, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel6, new ParameterInfo(IOTable, 6, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert6, new ParameterInfo(IOTable, 6, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout6, new ParameterInfo(IOTable, 6, IO_AvgCounter_Column) },

                // IO7
                { GpsTcpParameterId.IoPortParameterEnable7, new ParameterInfo(IOTable, 7, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority7, new ParameterInfo(IOTable, 7, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel7, new ParameterInfo(IOTable, 7, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel7, new ParameterInfo(IOTable, 7, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert7, new ParameterInfo(IOTable, 7, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout7, new ParameterInfo(IOTable, 7, IO_AvgCounter_Column) },

                // IO8
                { GpsTcpParameterId.IoPortParameterEnable8, new ParameterInfo(IOTable, 8, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority8, new ParameterInfo(IOTable, 8, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel8, new ParameterInfo(IOTable, 8, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel8, new ParameterInfo(IOTable, 8, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert8, new ParameterInfo(IOTable, 8, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout8, new ParameterInfo(IOTable, 8, IO_AvgCounter_Column) },

                // IO9
                { GpsTcpParameterId.IoPortParameterEnable9, new ParameterInfo(IOTable, 9, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority9, new ParameterInfo(IOTable, 9, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel9, new ParameterInfo(IOTable, 9, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel9, new ParameterInfo(IOTable, 9, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert9, new ParameterInfo(IOTable, 9, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout9, new ParameterInfo(IOTable, 9, IO_AvgCounter_Column) },

                // IO10
                { GpsTcpParameterId.IoPortParameterEnable10, new ParameterInfo(IOTable, 10, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority10, new ParameterInfo(IOTable, 10, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel10, new ParameterInfo(IOTable, 10, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel10, new ParameterInfo(IOTable, 10, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert10, new ParameterInfo(IOTable, 10, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout10, new ParameterInfo(IOTable, 10, IO_AvgCounter_Column) },

                // IO11
                { GpsTcpParameterId.IoPortParameterEnable11, new ParameterInfo(IOTable, 11, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority11, new ParameterInfo(IOTable, 11, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel11, new ParameterInfo(IOTable, 11, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel11, new ParameterInfo(IOTable, 11, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert11, new ParameterInfo(IOTable, 11, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout11, new ParameterInfo(IOTable, 11, IO_AvgCounter_Column) },

                // IO12
                { GpsTcpParameterId.IoPortParameterEnable12, new ParameterInfo(IOTable, 12, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority12, new ParameterInfo(IOTable, 12, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel12, new ParameterInfo(IOTable, 12, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel12, new ParameterInfo(IOTable, 12, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert12, new ParameterInfo(IOTable, 12, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout12, new ParameterInfo(IOTable, 12, IO_AvgCounter_Column) },

                // IO13
                { GpsTcpParameterId.IoPortParameterEnable13, new ParameterInfo(IOTable, 13, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority13, new ParameterInfo(IOTable, 13, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel13, new ParameterInfo(IOTable, 13, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel13, new ParameterInfo(IOTable, 13, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert13, new ParameterInfo(IOTable, 13, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout13, new ParameterInfo(IOTable, 13, IO_AvgCounter_Column) },

                // IO14
                { GpsTcpParameterId.IoPortParameterEnable14, new ParameterInfo(IOTable, 14, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority14, new ParameterInfo(IOTable, 14, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel14, new ParameterInfo(IOTable, 14, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel14, new ParameterInfo(IOTable, 14, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert14, new ParameterInfo(IOTable, 14, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout14, new ParameterInfo(IOTable, 14, IO_AvgCounter_Column) },

                // IO15
                { GpsTcpParameterId.IoPortParameterEnable15, new ParameterInfo(IOTable, 15, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority15, new ParameterInfo(IOTable, 15, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel15, new ParameterInfo(IOTable, 15, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel15, new ParameterInfo(IOTable, 15, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert15, new ParameterInfo(IOTable, 15, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout15, new ParameterInfo(IOTable, 15, IO_AvgCounter_Column) },

                // IO16
                { GpsTcpParameterId.IoPortParameterEnable16, new ParameterInfo(IOTable, 16, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority16, new ParameterInfo(IOTable, 16, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel16, new ParameterInfo(IOTable, 16, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel16, new ParameterInfo(IOTable, 16, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert16, new ParameterInfo(IOTable, 16, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout16, new ParameterInfo(IOTable, 16, IO_AvgCounter_Column) },

                // IO17
                { GpsTcpParameterId.IoPortParameterEnable17, new ParameterInfo(IOTable, 17, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority17, new ParameterInfo(IOTable, 17, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel17, new ParameterInfo(IOTable, 17, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel17, new ParameterInfo(IOTable, 17, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert17, new ParameterInfo(IOTable, 17, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout17, new ParameterInfo(IOTable, 17, IO_AvgCounter_Column) },

                // IO18
                { GpsTcpParameterId.IoPortParameterEnable18, new ParameterInfo(IOTable, 18, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority18, new ParameterInfo(IOTable, 18, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel18, new ParameterInfo(IOTable, 18, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel18, new ParameterInfo(IOTable, 18, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert18, new ParameterInfo(IOTable, 18, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout18, new ParameterInfo(IOTable, 18, IO_AvgCounter_Column) },

                // IO19
                { GpsTcpParameterId.IoPortParameterEnable19, new ParameterInfo(IOTable, 19, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority19, new ParameterInfo(IOTable, 19, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel19, new ParameterInfo(IOTable, 19, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel19, new ParameterInfo(IOTable, 19, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert19, new ParameterInfo(IOTable, 19, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout19, new ParameterInfo(IOTable, 19, IO_AvgCounter_Column) },

                // IO20
                { GpsTcpParameterId.IoPortParameterEnable20, new ParameterInfo(IOTable, 20, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority20, new ParameterInfo(IOTable, 20, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel20, new ParameterInfo(IOTable, 20, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel20, new ParameterInfo(IOTable, 20, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert20, new ParameterInfo(IOTable, 20, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout20, new ParameterInfo(IOTable, 20, IO_AvgCounter_Column) },

                // IO21
                { GpsTcpParameterId.IoPortParameterEnable21, new ParameterInfo(IOTable, 21, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority21, new ParameterInfo(IOTable, 21, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel21, new ParameterInfo(IOTable, 21, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel21, new ParameterInfo(IOTable, 21, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert21, new ParameterInfo(IOTable, 21, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout21, new ParameterInfo(IOTable, 21, IO_AvgCounter_Column) },

                // IO22
                { GpsTcpParameterId.IoPortParameterEnable22, new ParameterInfo(IOTable, 22, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority22, new ParameterInfo(IOTable, 22, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel22, new ParameterInfo(IOTable, 22, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel22, new ParameterInfo(IOTable, 22, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert22, new ParameterInfo(IOTable, 22, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout22, new ParameterInfo(IOTable, 22, IO_AvgCounter_Column) },

                // IO23
                { GpsTcpParameterId.IoPortParameterEnable23, new ParameterInfo(IOTable, 23, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority23, new ParameterInfo(IOTable, 23, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel23, new ParameterInfo(IOTable, 23, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel23, new ParameterInfo(IOTable, 23, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert23, new ParameterInfo(IOTable, 23, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout23, new ParameterInfo(IOTable, 23, IO_AvgCounter_Column) },

                // IO24
                { GpsTcpParameterId.IoPortParameterEnable24, new ParameterInfo(IOTable, 24, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority24, new ParameterInfo(IOTable, 24, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel24, new ParameterInfo(IOTable, 24, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel24, new ParameterInfo(IOTable, 24, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert24, new ParameterInfo(IOTable, 24, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout24, new ParameterInfo(IOTable, 24, IO_AvgCounter_Column) },

                // IO25
                { GpsTcpParameterId.IoPortParameterEnable25, new ParameterInfo(IOTable, 25, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority25, new ParameterInfo(IOTable, 25, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel25, new ParameterInfo(IOTable, 25, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel25, new ParameterInfo(IOTable, 25, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert25, new ParameterInfo(IOTable, 25, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout25, new ParameterInfo(IOTable, 25, IO_AvgCounter_Column) },

                // IO26
                { GpsTcpParameterId.IoPortParameterEnable26, new ParameterInfo(IOTable, 26, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority26, new ParameterInfo(IOTable, 26, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel26, new ParameterInfo(IOTable, 26, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel26, new ParameterInfo(IOTable, 26, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert26, new ParameterInfo(IOTable, 26, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout26, new ParameterInfo(IOTable, 26, IO_AvgCounter_Column) },

                // IO27
                { GpsTcpParameterId.IoPortParameterEnable27, new ParameterInfo(IOTable, 27, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority27, new ParameterInfo(IOTable, 27, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel27, new ParameterInfo(IOTable, 27, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel27, new ParameterInfo(IOTable, 27, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert27, new ParameterInfo(IOTable, 27, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout27, new ParameterInfo(IOTable, 27, IO_AvgCounter_Column) },

                // IO28
                { GpsTcpParameterId.IoPortParameterEnable28, new ParameterInfo(IOTable, 28, IO_Enable_Column) },
                { GpsTcpParameterId.IoPortParameterPriority28, new ParameterInfo(IOTable, 28, IO_Priority_Column) },
                { GpsTcpParameterId.IoPortParameterHighLevel28, new ParameterInfo(IOTable, 28, IO_HighLevel_Column) },
                { GpsTcpParameterId.IoPortParameterLowLevel28, new ParameterInfo(IOTable, 28, IO_LowLevel_Column) },
                { GpsTcpParameterId.IoPortParameterEventAlert28, new ParameterInfo(IOTable, 28, IO_GenerateEvent_Column) },
                { GpsTcpParameterId.IoPortParameterTimeout28, new ParameterInfo(IOTable, 28, IO_AvgCounter_Column) },

                // sModes0
                { GpsTcpParameterId.DeActiveMinimumPackagePeriod0, new ParameterInfo(sModesTable, 0, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.DeActiveMinimumMovementRecordsDistance0, new ParameterInfo(sModesTable, 0, sModes_MinDist_Column) },
                { GpsTcpParameterId.DeActiveMinimumAngle0, new ParameterInfo(sModesTable, 0, sModes_MinAngle_Column) },
                { GpsTcpParameterId.DeActiveMinimumSavedRecords0, new ParameterInfo(sModesTable, 0, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriod0, new ParameterInfo(sModesTable, 0, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriodWithSchedule0, new ParameterInfo(sModesTable, 0, sModes_SmsWeekTime_Column) },

                // sModes1
                { GpsTcpParameterId.DeActiveMinimumPackagePeriod1, new ParameterInfo(sModesTable, 1, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.DeActiveMinimumMovementRecordsDistance1, new ParameterInfo(sModesTable, 1, sModes_MinDist_Column) },
                { GpsTcpParameterId.DeActiveMinimumAngle1, new ParameterInfo(sModesTable, 1, sModes_MinAngle_Column) },
                { GpsTcpParameterId.DeActiveMinimumSavedRecords1, new ParameterInfo(sModesTable, 1, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriod1, new ParameterInfo(sModesTable, 1, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriodWithSchedule1, new ParameterInfo(sModesTable, 1, sModes_SmsWeekTime_Column) },

                // sModes2
                { GpsTcpParameterId.DeActiveMinimumPackagePeriod2, new ParameterInfo(sModesTable, 2, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.DeActiveMinimumMovementRecordsDistance2, new ParameterInfo(sModesTable, 2, sModes_MinDist_Column) },
                { GpsTcpParameterId.DeActiveMinimumAngle2, new ParameterInfo(sModesTable, 2, sModes_MinAngle_Column) },
                { GpsTcpParameterId.DeActiveMinimumSavedRecords2, new ParameterInfo(sModesTable, 2, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriod2, new ParameterInfo(sModesTable, 2, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriodWithSchedule2, new ParameterInfo(sModesTable, 2, sModes_SmsWeekTime_Column) },

                // sModes3
                { GpsTcpParameterId.DeActiveMinimumPackagePeriod3, new ParameterInfo(sModesTable, 3, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.DeActiveMinimumMovementRecordsDistance3, new ParameterInfo(sModesTable, 3, sModes_MinDist_Column) },
                { GpsTcpParameterId.DeActiveMinimumAngle3, new ParameterInfo(sModesTable, 3, sModes_MinAngle_Column) },
                { GpsTcpParameterId.DeActiveMinimumSavedRecords3, new ParameterInfo(sModesTable, 3, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriod3, new ParameterInfo(sModesTable, 3, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriodWithSchedule3, new ParameterInfo(sModesTable, 3, sModes_SmsWeekTime_Column) },

                // sModes4
                { GpsTcpParameterId.DeActiveMinimumPackagePeriod4, new ParameterInfo(sModesTable, 4, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.DeActiveMinimumMovementRecordsDistance4, new ParameterInfo(sModesTable, 4, sModes_MinDist_Column) },
                { GpsTcpParameterId.DeActiveMinimumAngle4, new ParameterInfo(sModesTable, 4, sModes_MinAngle_Column) },
                { GpsTcpParameterId.DeActiveMinimumSavedRecords4, new ParameterInfo(sModesTable, 4, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriod4, new ParameterInfo(sModesTable, 4, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriodWithSchedule4, new ParameterInfo(sModesTable, 4, sModes_SmsWeekTime_Column) },

                // sModes5
                { GpsTcpParameterId.DeActiveMinimumPackagePeriod5, new ParameterInfo(sModesTable, 5, sModes_MinPeriod_Column) },
                { GpsTcpParameterId.DeActiveMinimumMovementRecordsDistance5, new ParameterInfo(sModesTable, 5, sModes_MinDist_Column) },
                { GpsTcpParameterId.DeActiveMinimumAngle5, new ParameterInfo(sModesTable, 5, sModes_MinAngle_Column) },
                { GpsTcpParameterId.DeActiveMinimumSavedRecords5, new ParameterInfo(sModesTable, 5, sModes_MinSavedRecords_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriod5, new ParameterInfo(sModesTable, 5, sModes_SendPeriod_Column) },
                { GpsTcpParameterId.PackagePeriodRequestsPeriodWithSchedule5, new ParameterInfo(sModesTable, 5, sModes_SmsWeekTime_Column) },

                // Scenarios
                { GpsTcpParameterId.OUT1ScenarioFlag, new ParameterInfo(ScenariosTable, 0, Scenarios_Out1Scenario_Column) },
                { GpsTcpParameterId.OUT2ScenarioFlag, new ParameterInfo(ScenariosTable, 0, Scenarios_Out2Scenario_Column) },
                { GpsTcpParameterId.MaximumForceOfAcceleration, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxAccelerationForce_Column) },
                { GpsTcpParameterId.MaximumForceOfBraking, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxBrakingForce_Column) },
                { GpsTcpParameterId.MaximumForceOfCornering, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxCorneringAngle_Column) },
                { GpsTcpParameterId.MaximumSpeed, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxAllowedSpeed_Column) },
                { GpsTcpParameterId.ScenariosUnused0, new ParameterInfo(ScenariosTable, 0, Scenarios_Reserved1_Column) },
                { GpsTcpParameterId.ScenariosUnused1, new ParameterInfo(ScenariosTable, 0, Scenarios_Reserved2_Column) },

                // IButtonList
                { GpsTcpParameterId.Auth_CardID0, new ParameterInfo(IButtonListTable, 0, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID1, new ParameterInfo(IButtonListTable, 1, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID2, new ParameterInfo(IButtonListTable, 2, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID3, new ParameterInfo(IButtonListTable, 3, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID4, new ParameterInfo(IButtonListTable, 4, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID5, new ParameterInfo(IButtonListTable, 5, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID6, new ParameterInfo(IButtonListTable, 6, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID7, new ParameterInfo(IButtonListTable, 7, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID8, new ParameterInfo(IButtonListTable, 8, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID9, new ParameterInfo(IButtonListTable, 9, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID10, new ParameterInfo(IButtonListTable, 10, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID11, new ParameterInfo(IButtonListTable, 11, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID12, new ParameterInfo(IButtonListTable, 12, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID13, new ParameterInfo(IButtonListTable, 13, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID14, new ParameterInfo(IButtonListTable, 14, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID15, new ParameterInfo(IButtonListTable, 15, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID16, new ParameterInfo(IButtonListTable, 16, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID17, new ParameterInfo(IButtonListTable, 17, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID18, new ParameterInfo(IButtonListTable, 18, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID19, new ParameterInfo(IButtonListTable, 19, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID20, new ParameterInfo(IButtonListTable, 20, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID21, new ParameterInfo(IButtonListTable, 21, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID22, new ParameterInfo(IButtonListTable, 22, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID23, new ParameterInfo(IButtonListTable, 23, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID24, new ParameterInfo(IButtonListTable, 24, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID25, new ParameterInfo(IButtonListTable, 25, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID26, new ParameterInfo(IButtonListTable, 26, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID27, new ParameterInfo(IButtonListTable, 27, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID28, new ParameterInfo(IButtonListTable, 28, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID29, new ParameterInfo(IButtonListTable, 29, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID30, new ParameterInfo(IButtonListTable, 30, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID31, new ParameterInfo(IButtonListTable, 31, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID32, new ParameterInfo(IButtonListTable, 32, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID33, new ParameterInfo(IButtonListTable, 33, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID34, new ParameterInfo(IButtonListTable, 34, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID35, new ParameterInfo(IButtonListTable, 35, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID36, new ParameterInfo(IButtonListTable, 36, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID37, new ParameterInfo(IButtonListTable, 37, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID38, new ParameterInfo(IButtonListTable, 38, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID39, new ParameterInfo(IButtonListTable, 39, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID40, new ParameterInfo(IButtonListTable, 40, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID41, new ParameterInfo(IButtonListTable, 41, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID42, new ParameterInfo(IButtonListTable, 42, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID43, new ParameterInfo(IButtonListTable, 43, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID44, new ParameterInfo(IButtonListTable, 44, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID45, new ParameterInfo(IButtonListTable, 45, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID46, new ParameterInfo(IButtonListTable, 46, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID47, new ParameterInfo(IButtonListTable, 47, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID48, new ParameterInfo(IButtonListTable, 48, IButtonList_IButtonId_Collumn) },
                { GpsTcpParameterId.Auth_CardID49, new ParameterInfo(IButtonListTable, 49, IButtonList_IButtonId_Collumn) },



                { GpsTcpParameterId.ConfigurationVersion, new ParameterInfo(ProfileTable, 0, Profile_Version_Column) },

                { GpsTcpParameterId.SleepTimeout, new ParameterInfo("SleepTMO", 0, "SleepTMO") },

                //Eventnum
                { GpsTcpParameterId.AuthenticatedNumberForEventMessages0, new ParameterInfo("Eventnum", 0, "AuthPhoneNum") },
               
                //SmsEvent0
                { GpsTcpParameterId.NumberForEventSMS0, new ParameterInfo(SmsEventTable, 0, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule0, new ParameterInfo(SmsEventTable, 0, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS0, new ParameterInfo(SmsEventTable, 0, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat0, new ParameterInfo(SmsEventTable, 0, SmsEvent_Text_Column) },

                //SmsEvent1
                { GpsTcpParameterId.NumberForEventSMS1, new ParameterInfo(SmsEventTable, 1, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule1, new ParameterInfo(SmsEventTable, 1, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS1, new ParameterInfo(SmsEventTable, 1, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat1, new ParameterInfo(SmsEventTable, 1, SmsEvent_Text_Column) },

                //SmsEvent2
                { GpsTcpParameterId.NumberForEventSMS2, new ParameterInfo(SmsEventTable, 2, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule2, new ParameterInfo(SmsEventTable, 2, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS2, new ParameterInfo(SmsEventTable, 2, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat2, new ParameterInfo(SmsEventTable, 2, SmsEvent_Text_Column) },

                //SmsEvent3
                { GpsTcpParameterId.NumberForEventSMS3, new ParameterInfo(SmsEventTable, 3, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule3, new ParameterInfo(SmsEventTable, 3, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS3, new ParameterInfo(SmsEventTable, 3, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat3, new ParameterInfo(SmsEventTable, 3, SmsEvent_Text_Column) },

                //SmsEvent4
                { GpsTcpParameterId.NumberForEventSMS4, new ParameterInfo(SmsEventTable, 4, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule4, new ParameterInfo(SmsEventTable, 4, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS4, new ParameterInfo(SmsEventTable, 4, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat4, new ParameterInfo(SmsEventTable, 4, SmsEvent_Text_Column) },

                //SmsEvent5
                { GpsTcpParameterId.NumberForEventSMS5, new ParameterInfo(SmsEventTable, 5, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule5, new ParameterInfo(SmsEventTable, 5, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS5, new ParameterInfo(SmsEventTable, 5, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat5, new ParameterInfo(SmsEventTable, 5, SmsEvent_Text_Column) },

                //SmsEvent6
                { GpsTcpParameterId.NumberForEventSMS6, new ParameterInfo(SmsEventTable, 6, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule6, new ParameterInfo(SmsEventTable, 6, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS6, new ParameterInfo(SmsEventTable, 6, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat6, new ParameterInfo(SmsEventTable, 6, SmsEvent_Text_Column) },

                //SmsEvent7
                { GpsTcpParameterId.NumberForEventSMS7, new ParameterInfo(SmsEventTable, 7, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule7, new ParameterInfo(SmsEventTable, 7, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS7, new ParameterInfo(SmsEventTable, 7, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat7, new ParameterInfo(SmsEventTable, 7, SmsEvent_Text_Column) },

                //SmsEvent8
                { GpsTcpParameterId.NumberForEventSMS8, new ParameterInfo(SmsEventTable, 8, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule8, new ParameterInfo(SmsEventTable, 8, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS8, new ParameterInfo(SmsEventTable, 8, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat8, new ParameterInfo(SmsEventTable, 8, SmsEvent_Text_Column) },

                //SmsEvent9
                { GpsTcpParameterId.NumberForEventSMS9, new ParameterInfo(SmsEventTable, 9, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule9, new ParameterInfo(SmsEventTable, 9, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS9, new ParameterInfo(SmsEventTable, 9, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat9, new ParameterInfo(SmsEventTable, 9, SmsEvent_Text_Column) },

                //SmsEvent10
                { GpsTcpParameterId.NumberForEventSMS10, new ParameterInfo(SmsEventTable, 10, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule10, new ParameterInfo(SmsEventTable, 10, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS10, new ParameterInfo(SmsEventTable, 10, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat10, new ParameterInfo(SmsEventTable, 10, SmsEvent_Text_Column) },

                //SmsEvent11
                { GpsTcpParameterId.NumberForEventSMS11, new ParameterInfo(SmsEventTable, 11, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule11, new ParameterInfo(SmsEventTable, 11, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS11, new ParameterInfo(SmsEventTable, 11, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat11, new ParameterInfo(SmsEventTable, 11, SmsEvent_Text_Column) },

                //SmsEvent12
                { GpsTcpParameterId.NumberForEventSMS12, new ParameterInfo(SmsEventTable, 12, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule12, new ParameterInfo(SmsEventTable, 12, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS12, new ParameterInfo(SmsEventTable, 12, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat12, new ParameterInfo(SmsEventTable, 12, SmsEvent_Text_Column) },

                //SmsEvent13
                { GpsTcpParameterId.NumberForEventSMS13, new ParameterInfo(SmsEventTable, 13, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule13, new ParameterInfo(SmsEventTable, 13, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS13, new ParameterInfo(SmsEventTable, 13, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat13, new ParameterInfo(SmsEventTable, 13, SmsEvent_Text_Column) },

                //SmsEvent14
                { GpsTcpParameterId.NumberForEventSMS14, new ParameterInfo(SmsEventTable, 14, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule14, new ParameterInfo(SmsEventTable, 14, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS14, new ParameterInfo(SmsEventTable, 14, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat14, new ParameterInfo(SmsEventTable, 14, SmsEvent_Text_Column) },

                //SmsEvent15
                { GpsTcpParameterId.NumberForEventSMS15, new ParameterInfo(SmsEventTable, 15, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule15, new ParameterInfo(SmsEventTable, 15, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS15, new ParameterInfo(SmsEventTable, 15, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat15, new ParameterInfo(SmsEventTable, 15, SmsEvent_Text_Column) },

                //SmsEvent16
                { GpsTcpParameterId.NumberForEventSMS16, new ParameterInfo(SmsEventTable, 16, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule16, new ParameterInfo(SmsEventTable, 16, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS16, new ParameterInfo(SmsEventTable, 16, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat16, new ParameterInfo(SmsEventTable, 16, SmsEvent_Text_Column) },

                //SmsEvent17
                { GpsTcpParameterId.NumberForEventSMS17, new ParameterInfo(SmsEventTable, 17, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule17, new ParameterInfo(SmsEventTable, 17, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS17, new ParameterInfo(SmsEventTable, 17, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat17, new ParameterInfo(SmsEventTable, 17, SmsEvent_Text_Column) },

                //SmsEvent18
                { GpsTcpParameterId.NumberForEventSMS18, new ParameterInfo(SmsEventTable, 18, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule18, new ParameterInfo(SmsEventTable, 18, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS18, new ParameterInfo(SmsEventTable, 18, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat18, new ParameterInfo(SmsEventTable, 18, SmsEvent_Text_Column) },

                //SmsEvent19
                { GpsTcpParameterId.NumberForEventSMS19, new ParameterInfo(SmsEventTable, 19, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule19, new ParameterInfo(SmsEventTable, 19, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS19, new ParameterInfo(SmsEventTable, 19, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat19, new ParameterInfo(SmsEventTable, 19, SmsEvent_Text_Column) },

                //SmsEvent20
                { GpsTcpParameterId.NumberForEventSMS20, new ParameterInfo(SmsEventTable, 20, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule20, new ParameterInfo(SmsEventTable, 20, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS20, new ParameterInfo(SmsEventTable, 20, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat20, new ParameterInfo(SmsEventTable, 20, SmsEvent_Text_Column) },

                //SmsEvent21
                { GpsTcpParameterId.NumberForEventSMS21, new ParameterInfo(SmsEventTable, 21, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule21, new ParameterInfo(SmsEventTable, 21, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS21, new ParameterInfo(SmsEventTable, 21, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat21, new ParameterInfo(SmsEventTable, 21, SmsEvent_Text_Column) },

                //SmsEvent22
                { GpsTcpParameterId.NumberForEventSMS22, new ParameterInfo(SmsEventTable, 22, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule22, new ParameterInfo(SmsEventTable, 22, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS22, new ParameterInfo(SmsEventTable, 22, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat22, new ParameterInfo(SmsEventTable, 22, SmsEvent_Text_Column) },

                //SmsEvent23
                { GpsTcpParameterId.NumberForEventSMS23, new ParameterInfo(SmsEventTable, 23, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule23, new ParameterInfo(SmsEventTable, 23, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS23, new ParameterInfo(SmsEventTable, 23, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat23, new ParameterInfo(SmsEventTable, 23, SmsEvent_Text_Column) },

                //SmsEvent24
                { GpsTcpParameterId.NumberForEventSMS24, new ParameterInfo(SmsEventTable, 24, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule24, new ParameterInfo(SmsEventTable, 24, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS24, new ParameterInfo(SmsEventTable, 24, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat24, new ParameterInfo(SmsEventTable, 24, SmsEvent_Text_Column) },

                //SmsEvent25
                { GpsTcpParameterId.NumberForEventSMS25, new ParameterInfo(SmsEventTable, 25, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule25, new ParameterInfo(SmsEventTable, 25, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS25, new ParameterInfo(SmsEventTable, 25, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat25, new ParameterInfo(SmsEventTable, 25, SmsEvent_Text_Column) },

                //SmsEvent26
                { GpsTcpParameterId.NumberForEventSMS26, new ParameterInfo(SmsEventTable, 26, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule26, new ParameterInfo(SmsEventTable, 26, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS26, new ParameterInfo(SmsEventTable, 26, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat26, new ParameterInfo(SmsEventTable, 26, SmsEvent_Text_Column) },

                //SmsEvent27
                { GpsTcpParameterId.NumberForEventSMS27, new ParameterInfo(SmsEventTable, 27, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule27, new ParameterInfo(SmsEventTable, 27, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS27, new ParameterInfo(SmsEventTable, 27, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat27, new ParameterInfo(SmsEventTable, 27, SmsEvent_Text_Column) },

                //SmsEvent28
                { GpsTcpParameterId.NumberForEventSMS28, new ParameterInfo(SmsEventTable, 28, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule28, new ParameterInfo(SmsEventTable, 28, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS28, new ParameterInfo(SmsEventTable, 28, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat28, new ParameterInfo(SmsEventTable, 28, SmsEvent_Text_Column) },

                //SmsEvent29
                { GpsTcpParameterId.NumberForEventSMS29, new ParameterInfo(SmsEventTable, 29, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule29, new ParameterInfo(SmsEventTable, 29, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS29, new ParameterInfo(SmsEventTable, 29, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat29, new ParameterInfo(SmsEventTable, 29, SmsEvent_Text_Column) },

                //SmsEvent30
                { GpsTcpParameterId.NumberForEventSMS30, new ParameterInfo(SmsEventTable, 30, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule30, new ParameterInfo(SmsEventTable, 30, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS30, new ParameterInfo(SmsEventTable, 30, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat30, new ParameterInfo(SmsEventTable, 30, SmsEvent_Text_Column) },

                //SmsEvent31
                { GpsTcpParameterId.NumberForEventSMS31, new ParameterInfo(SmsEventTable, 31, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule31, new ParameterInfo(SmsEventTable, 31, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS31, new ParameterInfo(SmsEventTable, 31, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat31, new ParameterInfo(SmsEventTable, 31, SmsEvent_Text_Column) },

                //SmsEvent32
                { GpsTcpParameterId.NumberForEventSMS32, new ParameterInfo(SmsEventTable, 32, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule32, new ParameterInfo(SmsEventTable, 32, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS32, new ParameterInfo(SmsEventTable, 32, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat32, new ParameterInfo(SmsEventTable, 32, SmsEvent_Text_Column) },

                //SmsEvent33
                { GpsTcpParameterId.NumberForEventSMS33, new ParameterInfo(SmsEventTable, 33, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule33, new ParameterInfo(SmsEventTable, 33, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS33, new ParameterInfo(SmsEventTable, 33, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat33, new ParameterInfo(SmsEventTable, 33, SmsEvent_Text_Column) },

                //SmsEvent34
                { GpsTcpParameterId.NumberForEventSMS34, new ParameterInfo(SmsEventTable, 34, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule34, new ParameterInfo(SmsEventTable, 34, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS34, new ParameterInfo(SmsEventTable, 34, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat34, new ParameterInfo(SmsEventTable, 34, SmsEvent_Text_Column) },

                //SmsEvent35
                { GpsTcpParameterId.NumberForEventSMS35, new ParameterInfo(SmsEventTable, 35, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule35, new ParameterInfo(SmsEventTable, 35, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS35, new ParameterInfo(SmsEventTable, 35, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat35, new ParameterInfo(SmsEventTable, 35, SmsEvent_Text_Column) },

                //SmsEvent36
                { GpsTcpParameterId.NumberForEventSMS36, new ParameterInfo(SmsEventTable, 36, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule36, new ParameterInfo(SmsEventTable, 36, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS36, new ParameterInfo(SmsEventTable, 36, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat36, new ParameterInfo(SmsEventTable, 36, SmsEvent_Text_Column) },

                //SmsEvent37
                { GpsTcpParameterId.NumberForEventSMS37, new ParameterInfo(SmsEventTable, 37, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule37, new ParameterInfo(SmsEventTable, 37, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS37, new ParameterInfo(SmsEventTable, 37, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat37, new ParameterInfo(SmsEventTable, 37, SmsEvent_Text_Column) },

                //SmsEvent38
                { GpsTcpParameterId.NumberForEventSMS38, new ParameterInfo(SmsEventTable, 38, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule38, new ParameterInfo(SmsEventTable, 38, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS38, new ParameterInfo(SmsEventTable, 38, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat38, new ParameterInfo(SmsEventTable, 38, SmsEvent_Text_Column) },

                //SmsEvent39
                { GpsTcpParameterId.NumberForEventSMS39, new ParameterInfo(SmsEventTable, 39, "Eventnum") },
                { GpsTcpParameterId.ActivateMessagingRule39, new ParameterInfo(SmsEventTable, 39, "Enable") },
                { GpsTcpParameterId.RuleForEventSMS39, new ParameterInfo(SmsEventTable, 39, SmsEvent_NumberIndex_Column) },
                { GpsTcpParameterId.SMSDataFormat39, new ParameterInfo(SmsEventTable, 39, SmsEvent_Text_Column) },

                { GpsTcpParameterId.DismissTowingDetection, new ParameterInfo("DismissTS", 0, "DismissTS") },
                { GpsTcpParameterId.IgnoreGPSInMovementSource, new ParameterInfo("Gnss", 0, "Gnss") },
            };
        }
    }
}
