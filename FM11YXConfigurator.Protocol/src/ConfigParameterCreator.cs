/*
 * Converts between a Profile's data tables and the flat ConfigParameter list used for the device's
 * TCP configuration, in both directions. Building walks every key of
 * GpsTcpParameterMapping.ParameterIdsMap and reads the cell each mapping entry names (table, row
 * index and column). It then either passes that cell on raw or reshapes it: event numbers and
 * operator lists are joined with commas, week times are packed into hex, authorized button values
 * go through HexConverter.ReverseString, and SMS event columns are joined under ids from 100 up.
 * Applying does the reverse, splitting and decoding each value and writing it through
 * ToColumnValue into the same profile, so a later build reads what was applied. Building keeps
 * each key's failure to that key, while applying stops at the first exception and leaves the
 * writes made before it in place.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FM11YXConfigurator.Common;
using Jalterex.Logging;

namespace FM11YXConfigurator.Protocol
{
    /// <summary>
    /// Builds the ConfigParameter list for the device from one Profile. The profile is only stored
    /// here, and nothing is read from it until CreateConfigParameters runs.
    /// </summary>
    public class ConfigParameterCreator
    {
        /// <summary>
        /// Logger named from the runtime type. It records skipped parameters, per-key failures,
        /// missing SMS helper entries and the final count.
        /// </summary>
        readonly ILog _log;
        /// <summary>
        /// The reference is set once, but ApplyConfigParameters changes this profile's tables in
        /// place. A later CreateConfigParameters on the same instance therefore sends the applied
        /// values.
        /// </summary>
        private readonly Profile _profile;

        /// <summary>
        /// The profile is not checked for null here. With a null profile, each key in
        /// CreateConfigParameters that touches it throws into the per-key catch, so the build
        /// returns an empty list with the errors logged.
        /// </summary>
        public ConfigParameterCreator(Profile profile)
        {
            _profile = profile;
            _log = LogManager.GetLogger(GetType());
        }

        /// <summary>
        /// Walks every key of GpsTcpParameterMapping.ParameterIdsMap and emits zero or one
        /// parameter per key, so the output order follows that key enumeration. Keys that match no
        /// case label fall out of the switch and produce nothing. A failure on one key is logged
        /// and the loop goes on, so the result can be a partial list and is never null.
        /// </summary>
        public IList<ConfigParameter> CreateConfigParameters()
        {
            // A new list is made on every call, so repeated calls give independent results built
            // from whatever the profile holds at that moment.
            List<ConfigParameter> parameters = new List<ConfigParameter>();
            // The SMS event entries below look up three more keys in this same map. Removing or
            // renumbering those map entries changes what every SMS event emits.
            foreach (var parameterId in GpsTcpParameterMapping.ParameterIdsMap.Keys)
            {
                // Each key has its own try block, so a missing table, a bad row index or a failed
                // conversion drops only that one parameter.
                try
                {
                    // The key comes from the map's own key set, so this indexer lookup cannot
                    // miss. The entry supplies the table, row index and column that GetValue reads
                    // in the plain cases.
                    ParameterInfo parameterInfo = GpsTcpParameterMapping.ParameterIdsMap[parameterId];
                    // Many groups below stack several labels on one body. C# does not let control
                    // fall out of a non-empty section, so each body ends in break or continue.
                    switch (parameterId)
                    {
                        #region System

                        case GpsTcpParameterId.EventNum:
                            #region Event Num
                            // The event number list is sent only when there are exactly 10 rows.
                            // With any other count the whole parameter is left out rather than
                            // sent short or padded.
                            if (_profile.Eventnum.Rows.Count != Common.Constants.EventNumCount)
                            {
                                // This is only a warning and does not go through the outer catch.
                                // The break leaves the switch, so nothing is added for this key
                                // and the loop moves to the next one.
                                _log.Warn(string.Format("Skipping SmsEventNum, row count {0}, expected {1}!",
                                _profile.Eventnum.Rows.Count, Common.Constants.EventNumCount));
                                break;
                            } 
                            var eventNumSB = new StringBuilder();
                            // Rows are joined in table order, each followed by a comma. For
                            // example, rows "a" and "b" give "a,b," before the trim below.
                            foreach (Profile.EventnumRow row in _profile.Eventnum.Rows)
                            {
                                // Each cell is formatted through AppendFormat, so a DBNull
                                // AuthPhoneNum adds an empty item. For example, rows "a" and
                                // DBNull give "a,," and then "a," after the trim.
                                eventNumSB.AppendFormat("{0},", row.AuthPhoneNum);
                            }
                            // Drops the trailing comma. This cannot underflow, because the count
                            // check above guarantees at least one appended entry.
                            eventNumSB.Remove(eventNumSB.Length - 1, 1);
                            // Unlike the plain cases, this value is passed as a string.
                            // ApplyConfigParameters splits it on commas and writes the items back
                            // into consecutive rows starting at row 0.
                            parameters.Add(new ConfigParameter((int)parameterId, eventNumSB.ToString()));
                            break;
                            #endregion

                        // This is the plain pattern used by most groups. The cell object is passed
                        // unchanged, keeping its column's type, so a DBNull cell reaches
                        // ConfigParameter as DBNull.
                        case GpsTcpParameterId.SleepTimeout:
                        case GpsTcpParameterId.DismissTS:
                        case GpsTcpParameterId.Gnss:
                            parameters.Add(new ConfigParameter((int)parameterId, GetValue(parameterInfo)));
                            break;

                        // Same raw pass-through as the group above. Each key reads only the table,
                        // row and column of its own mapping entry.
                        case GpsTcpParameterId.System_DeepSleepEnabled:
                        case GpsTcpParameterId.System_AnalogInput:
                        case GpsTcpParameterId.System_MovementSelect:
                        case GpsTcpParameterId.System_StaticNavigation:
                        case GpsTcpParameterId.System_IgnitionSource:
                        case GpsTcpParameterId.System_HighVoltageLevel:
                        case GpsTcpParameterId.System_LowVoltageLevel:
                            parameters.Add(new ConfigParameter((int)parameterId, GetValue(parameterInfo)));
                            break;

                        #endregion

                        #region Records

                        // Record settings are sent raw. Where they live in the profile is decided
                        // entirely by their mapping entries, not by anything here.
                        case GpsTcpParameterId.Records_RecordSort:
                        case GpsTcpParameterId.Records_RefreshTimeout:
                        case GpsTcpParameterId.Records_ResponseTimeout:
                            parameters.Add(new ConfigParameter((int)parameterId, GetValue(parameterInfo)));
                            break;

                        #endregion

                        #region Geofence

                        // Each frame's shape, priority, event and both corner coordinates are
                        // separate keys with separate cells. They are sent one by one, and no
                        // relation between the coordinates is enforced here.
                        case GpsTcpParameterId.Geofence_FrameBorderSize:
                        case GpsTcpParameterId.Geofence_Frame1_Shape:
                        case GpsTcpParameterId.Geofence_Frame1_Priority:
                        case GpsTcpParameterId.Geofence_Frame1_Event:
                        case GpsTcpParameterId.Geofence_Frame1_X1:
                        case GpsTcpParameterId.Geofence_Frame1_Y1:
                        case GpsTcpParameterId.Geofence_Frame1_X2:
                        case GpsTcpParameterId.Geofence_Frame1_Y2:
                        case GpsTcpParameterId.Geofence_Frame2_Shape:
                        case GpsTcpParameterId.Geofence_Frame2_Priority:
                        case GpsTcpParameterId.Geofence_Frame2_Event:
                        case GpsTcpParameterId.Geofence_Frame2_X1:
                        case GpsTcpParameterId.Geofence_Frame2_Y1:
                        case GpsTcpParameterId.Geofence_Frame2_X2:
                        case GpsTcpParameterId.Geofence_Frame2_Y2:
                        case GpsTcpParameterId.Geofence_Frame3_Shape:
                        case GpsTcpParameterId.Geofence_Frame3_Priority:
                        case GpsTcpParameterId.Geofence_Frame3_Event:
                        case GpsTcpParameterId.Geofence_Frame3_X1:
                        case GpsTcpParameterId.Geofence_Frame3_Y1:
                        case GpsTcpParameterId.Geofence_Frame3_X2:
                        case GpsTcpParameterId.Geofence_Frame3_Y2:
                        case GpsTcpParameterId.Geofence_Frame4_Shape:
                        case GpsTcpParameterId.Geofence_Frame4_Priority:
                        case GpsTcpParameterId.Geofence_Frame4_Event:
                        case GpsTcpParameterId.Geofence_Frame4_X1:
                        case GpsTcpParameterId.Geofence_Frame4_Y1:
                        case GpsTcpParameterId.Geofence_Frame4_X2:
                        case GpsTcpParameterId.Geofence_Frame4_Y2:
                        case GpsTcpParameterId.Geofence_Frame5_Shape:
                        case GpsTcpParameterId.Geofence_Frame5_Priority:
                        case GpsTcpParameterId.Geofence_Frame5_Event:
                        case GpsTcpParameterId.Geofence_Frame5_X1:
                        case GpsTcpParameterId.Geofence_Frame5_Y1:
                        case GpsTcpParameterId.Geofence_Frame5_X2:
                        case GpsTcpParameterId.Geofence_Frame5_Y2:
                            parameters.Add(new ConfigParameter((int)parameterId, GetValue(parameterInfo)));
                            break;

                        #endregion

                        #region GSM

                        // The list is built from two tables: HomeOperator for the first item and
                        // OperatorsList for the rest. The mapping entry of this key supplies only
                        // the column used for the OperatorsList rows.
                        case GpsTcpParameterId.GSM_Operator_Code:
                            #region Operators List
                            // The device expects 50 entries in total: the home operator plus 49
                            // rows from OperatorsList. Any other count skips the parameter
                            // entirely.
                            if (_profile.OperatorsList.Rows.Count + 1 != 50)
                            {
                                // The break leaves the switch without adding anything, so with a
                                // wrong row count the device receives no operator list at all, not
                                // even the home operator.
                                _log.WarnFormat("Skipping operator list, count {0}, expected count {1}",
                                    _profile.OperatorsList.Rows.Count + 1, 50);
                                break;
                            }
                            // The home operator always comes first and is read from row 0 of
                            // HomeOperator. An empty HomeOperator table throws here, and the outer
                            // catch logs it.
                            var operatorCodeStr = _profile.HomeOperator.Rows[0][_profile.HomeOperator.HomeOperatorColumn].ToString();
                            // The home code is appended first so that every later item can be
                            // prefixed with a comma.
                            var operatorsListStringBuilder = new StringBuilder();
                            operatorsListStringBuilder.Append(operatorCodeStr);
                            foreach (Profile.OperatorsListRow row in _profile.OperatorsList.Rows)
                            {
                                // Each list row adds a leading comma, so the result has no
                                // trailing separator. For example, home "H" with rows "A" and "B"
                                // gives "H,A,B". This column comes from the GSM_Operator_Code
                                // mapping entry, not from OperatorsList itself.
                                operatorsListStringBuilder.AppendFormat(",{0}", row[parameterInfo.Column]);
                            }
                            // ApplyConfigParameters reverses this. Item 0 goes back to
                            // HomeOperator row 0, and items from 1 on fill the mapped table
                            // starting at its row 0.
                            parameters.Add(new ConfigParameter((int)parameterId, operatorsListStringBuilder.ToString()));
                            break;
                            #endregion
                        // ToString turns a DBNull cell into an empty string, which
                        // GetSmsWeekTimeTcpString encodes as "00".
                        case GpsTcpParameterId.GSM_Operator_SmsWTime:
                            #region SMS Week Time
                            // The stored week time is a comma separated list of day values. It is
                            // re-encoded as hex bytes before sending; see GetSmsWeekTimeTcpString.
                            var tcpWeekTime = GetSmsWeekTimeTcpString(GetValue(parameterInfo).ToString());
                            // On the way back, ApplyConfigParameters decodes a hex value with
                            // GetSmsWeekTimeString only when the mapped column name ends in
                            // WeekTime.
                            parameters.Add(new ConfigParameter((int)parameterId, tcpWeekTime));
                            break;
                            #endregion

                        #endregion

                        #region Authorized Buttons

                        // Each authorized button key reads its own mapping cell and is sent as a
                        // string, not as the raw cell object.
                        case GpsTcpParameterId.AuthorizedButtons_1:
                        case GpsTcpParameterId.AuthorizedButtons_2:
                        case GpsTcpParameterId.AuthorizedButtons_3:
                        case GpsTcpParameterId.AuthorizedButtons_4:
                        case GpsTcpParameterId.AuthorizedButtons_5:
                        case GpsTcpParameterId.AuthorizedButtons_6:
                        case GpsTcpParameterId.AuthorizedButtons_7:
                        case GpsTcpParameterId.AuthorizedButtons_8:
                        case GpsTcpParameterId.AuthorizedButtons_9:
                        case GpsTcpParameterId.AuthorizedButtons_11:
                        case GpsTcpParameterId.AuthorizedButtons_12:
                        case GpsTcpParameterId.AuthorizedButtons_13:
                        case GpsTcpParameterId.AuthorizedButtons_14:
                        case GpsTcpParameterId.AuthorizedButtons_15:
                        case GpsTcpParameterId.AuthorizedButtons_16:
                        case GpsTcpParameterId.AuthorizedButtons_17:
                        case GpsTcpParameterId.AuthorizedButtons_18:
                        case GpsTcpParameterId.AuthorizedButtons_19:
                        case GpsTcpParameterId.AuthorizedButtons_21:
                        case GpsTcpParameterId.AuthorizedButtons_22:
                        case GpsTcpParameterId.AuthorizedButtons_23:
                        case GpsTcpParameterId.AuthorizedButtons_24:
                        case GpsTcpParameterId.AuthorizedButtons_25:
                        case GpsTcpParameterId.AuthorizedButtons_26:
                        case GpsTcpParameterId.AuthorizedButtons_27:
                        case GpsTcpParameterId.AuthorizedButtons_28:
                        case GpsTcpParameterId.AuthorizedButtons_29:
                        case GpsTcpParameterId.AuthorizedButtons_31:
                        case GpsTcpParameterId.AuthorizedButtons_32:
                        case GpsTcpParameterId.AuthorizedButtons_33:
                        case GpsTcpParameterId.AuthorizedButtons_34:
                        case GpsTcpParameterId.AuthorizedButtons_35:
                        case GpsTcpParameterId.AuthorizedButtons_36:
                        case GpsTcpParameterId.AuthorizedButtons_37:
                        case GpsTcpParameterId.AuthorizedButtons_38:
                        case GpsTcpParameterId.AuthorizedButtons_39:
                        case GpsTcpParameterId.AuthorizedButtons_41:
                        case GpsTcpParameterId.AuthorizedButtons_42:
                        case GpsTcpParameterId.AuthorizedButtons_43:
                        case GpsTcpParameterId.AuthorizedButtons_44:
                        case GpsTcpParameterId.AuthorizedButtons_45:
                        case GpsTcpParameterId.AuthorizedButtons_46:
                        case GpsTcpParameterId.AuthorizedButtons_47:
                        case GpsTcpParameterId.AuthorizedButtons_48:
                        case GpsTcpParameterId.AuthorizedButtons_49:
                        case GpsTcpParameterId.AuthorizedButtons_50:
                            // ToString turns a DBNull cell into an empty string instead of
                            // throwing.
                            var value = GetValue(parameterInfo).ToString();
                            // ApplyConfigParameters applies this same HexConverter.ReverseString
                            // call with 2 to values whose mapping table is IButtonList when it
                            // writes them back.
                            parameters.Add(new ConfigParameter((int)parameterId, HexConverter.ReverseString(value, 2)));
                            break;

                        #endregion

                        #region SmsEvent_n

                        // All 40 SMS event labels share this body. The only thing that tells them
                        // apart is the RowIndex and Table of each key's own mapping entry.
                        case GpsTcpParameterId.SmsEvent_0_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_1_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_2_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_3_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_4_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_5_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_6_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_7_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_8_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_9_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_10_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_11_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_12_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_13_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_14_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_15_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_16_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_17_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_18_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_19_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_20_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_21_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_22_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_23_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_24_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_25_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_26_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_27_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_28_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_29_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_30_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_31_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_32_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_33_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_34_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_35_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_36_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_37_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_38_IoElementIndex:
                        case GpsTcpParameterId.SmsEvent_39_IoElementIndex:
                            #region SMS events

                            // Every SMS event key builds its value from three columns. The names
                            // of those columns are taken from the map entries of SMS event 0's
                            // Enable, NumberIndex and Text, which are not cases in this switch.
                            ParameterInfo smsEventEnableParam;
                            ParameterInfo smsEventNumberIndexParam;
                            ParameterInfo smsEventTextParam;
                            // If any of the three helper entries is missing, continue moves
                            // straight to the next key. The same warning is then logged once for
                            // each of the 40 SMS event keys.
                            if (!GpsTcpParameterMapping.ParameterIdsMap.TryGetValue(GpsTcpParameterId.SmsEvent_0_Enable, out smsEventEnableParam) ||
                               !GpsTcpParameterMapping.ParameterIdsMap.TryGetValue(GpsTcpParameterId.SmsEvent_0_NumberIndex, out smsEventNumberIndexParam) ||
                               !GpsTcpParameterMapping.ParameterIdsMap.TryGetValue(GpsTcpParameterId.SmsEvent_0_Text, out smsEventTextParam))
                            {
                                // Logged as a warning and not thrown, so the outer catch never
                                // sees this case.
                                _log.Warn("Could not get parameter info for SMS Event!");
                                continue;
                            }
                            // The table and row come from the SMS event's own entry, and only the
                            // column names come from the helper entries. So each event reads its
                            // own row.
                            object enableValue = GetValue(parameterInfo.Table, parameterInfo.RowIndex, smsEventEnableParam.Column);
                            // Any of these three reads can throw for a bad table, row or column.
                            // The first failure sends this event to the outer catch before
                            // anything is added, so no partial string is ever emitted.
                            object numberIndexValue = GetValue(parameterInfo.Table, parameterInfo.RowIndex, smsEventNumberIndexParam.Column);
                            object textValue = GetValue(parameterInfo.Table, parameterInfo.RowIndex, smsEventTextParam.Column);
                            // Values are joined in the fixed order enable, number index, text.
                            // For example, 1, 2 and "Alarm" give "1,2,Alarm".
                            var smsEventStr = string.Format("{0},{1},{2}", enableValue, numberIndexValue, textValue);
                            // This parameter is not keyed by the enum id. It uses the
                            // four-argument constructor with 0 and the row index plus 100, so row
                            // 0 gives 100 and row 39 gives 139. Two events that map to the same
                            // row produce the same number.
                            parameters.Add(new ConfigParameter(0, parameterInfo.RowIndex + 100, smsEventStr, FM11YXConfigurator.Protocol.ParameterType.Unknown));
                            #endregion
                            // Ends the SMS event body. This is reached only after the parameter
                            // has been added.
                            break;

                        #endregion

                        #region Trip

                        // Trip settings are sent raw from their mapped cells.
                        case GpsTcpParameterId.Trip_TRIP:
                        case GpsTcpParameterId.Trip_StartStopSpeed:
                        case GpsTcpParameterId.Trip_IngnitionOffTimeout:
                        case GpsTcpParameterId.Trip_ContinuousCounting:
                            #region

                            parameters.Add(new ConfigParameter((int)parameterId, GetValue(parameterInfo)));
                            #endregion
                            break;

                        #endregion

                        #region AutoGeofence

                        // Auto geofence settings are sent raw in the same way. A DBNull cell is
                        // passed on unchanged.
                        case GpsTcpParameterId.AutoGeofence_DeActivateBy:
                        case GpsTcpParameterId.AutoGeofence_Active:
                        case GpsTcpParameterId.AutoGeofence_ActivationTimeout:
                        case GpsTcpParameterId.AutoGeofence_Priority:
                        case GpsTcpParameterId.AutoGeofence_Event:
                        case GpsTcpParameterId.AutoGeofence_Radius:
                            #region

                            parameters.Add(new ConfigParameter((int)parameterId, GetValue(parameterInfo)));
                            #endregion
                            break;

                        #endregion

                        // These GSM labels have no body of their own. They fall through into the
                        // IO group and are sent as raw values, like the IO entries.
                        case GpsTcpParameterId.GSM_GPRS_Enable:
                        case GpsTcpParameterId.GSM_GPRS_APN:
                        case GpsTcpParameterId.GSM_GPRS_UserName:
                        case GpsTcpParameterId.GSM_GPRS_Password:
                        case GpsTcpParameterId.GSM_GPRS_Ip:
                        case GpsTcpParameterId.GSM_GPRS_PortDest:
                        case GpsTcpParameterId.GSM_GPRS_DataSendMode:
                        case GpsTcpParameterId.GSM_SMS_Enable:
                        case GpsTcpParameterId.GSM_SMS_TimeOut:
                        case GpsTcpParameterId.GSM_SMS_SmsLogin:
                        case GpsTcpParameterId.GSM_SMS_SmsPassword:
                        case GpsTcpParameterId.GSM_SMS_Number0:
                        case GpsTcpParameterId.GSM_SMS_Number1:
                        case GpsTcpParameterId.GSM_SMS_Number2:
                        case GpsTcpParameterId.GSM_SMS_Number3:
                        case GpsTcpParameterId.GSM_SMS_Number4:
                        case GpsTcpParameterId.GSM_SMS_Number5:
                        case GpsTcpParameterId.GSM_SMS_Number6:
                        case GpsTcpParameterId.GSM_SMS_Number7:
                        case GpsTcpParameterId.GSM_SMS_Number8:
                        case GpsTcpParameterId.GSM_SMS_Number9:

                        #region IO

                        // 29 IO inputs, numbered 0 to 28, each with six settings. All of them,
                        // together with the GSM labels above, share the raw body at the end of
                        // this group.
                        case GpsTcpParameterId.IO_0_Select:
                        case GpsTcpParameterId.IO_0_Priority:
                        case GpsTcpParameterId.IO_0_HighLevel:
                        case GpsTcpParameterId.IO_0_LowLevel:
                        case GpsTcpParameterId.IO_0_Operand:
                        case GpsTcpParameterId.IO_0_AverageCounter:
                        case GpsTcpParameterId.IO_1_Select:
                        case GpsTcpParameterId.IO_1_Priority:
                        case GpsTcpParameterId.IO_1_HighLevel:
                        case GpsTcpParameterId.IO_1_LowLevel:
                        case GpsTcpParameterId.IO_1_Operand:
                        case GpsTcpParameterId.IO_1_AverageCounter:
                        case GpsTcpParameterId.IO_2_Select:
                        case GpsTcpParameterId.IO_2_Priority:
                        case GpsTcpParameterId.IO_2_HighLevel:
                        case GpsTcpParameterId.IO_2_LowLevel:
                        case GpsTcpParameterId.IO_2_Operand:
                        case GpsTcpParameterId.IO_2_AverageCounter:
                        case GpsTcpParameterId.IO_3_Select:
                        case GpsTcpParameterId.IO_3_Priority:
                        case GpsTcpParameterId.IO_3_HighLevel:
                        case GpsTcpParameterId.IO_3_LowLevel:
                        case GpsTcpParameterId.IO_3_Operand:
                        case GpsTcpParameterId.IO_3_AverageCounter:
                        case GpsTcpParameterId.IO_4_Select:
                        case GpsTcpParameterId.IO_4_Priority:
                        case GpsTcpParameterId.IO_4_HighLevel:
                        case GpsTcpParameterId.IO_4_LowLevel:
                        case GpsTcpParameterId.IO_4_Operand:
                        case GpsTcpParameterId.IO_4_AverageCounter:
                        case GpsTcpParameterId.IO_5_Select:
                        case GpsTcpParameterId.IO_5_Priority:
                        case GpsTcpParameterId.IO_5_HighLevel:
                        case GpsTcpParameterId.IO_5_LowLevel:
                        case GpsTcpParameterId.IO_5_Operand:
                        case GpsTcpParameterId.IO_5_AverageCounter:
                        case GpsTcpParameterId.IO_6_Select:
                        case GpsTcpParameterId.IO_6_Priority:
                        case GpsTcpParameterId.IO_6_HighLevel:
                        case GpsTcpParameterId.IO_6_LowLevel:
                        case GpsTcpParameterId.IO_6_Operand:
                        case GpsTcpParameterId.IO_6_AverageCounter:
                        case GpsTcpParameterId.IO_7_Select:
                        case GpsTcpParameterId.IO_7_Priority:
                        case GpsTcpParameterId.IO_7_HighLevel:
                        case GpsTcpParameterId.IO_7_LowLevel:
                        case GpsTcpParameterId.IO_7_Operand:
                        case GpsTcpParameterId.IO_7_AverageCounter:
                        case GpsTcpParameterId.IO_8_Select:
                        case GpsTcpParameterId.IO_8_Priority:
                        case GpsTcpParameterId.IO_8_HighLevel:
                        case GpsTcpParameterId.IO_8_LowLevel:
                        case GpsTcpParameterId.IO_8_Operand:
                        case GpsTcpParameterId.IO_8_AverageCounter:
                        case GpsTcpParameterId.IO_9_Select:
                        case GpsTcpParameterId.IO_9_Priority:
                        case GpsTcpParameterId.IO_9_HighLevel:
                        case GpsTcpParameterId.IO_9_LowLevel:
                        case GpsTcpParameterId.IO_9_Operand:
                        case GpsTcpParameterId.IO_9_AverageCounter:
                        case GpsTcpParameterId.IO_10_Select:
                        case GpsTcpParameterId.IO_10_Priority:
                        case GpsTcpParameterId.IO_10_HighLevel:
                        case GpsTcpParameterId.IO_10_LowLevel:
                        case GpsTcpParameterId.IO_10_Operand:
                        case GpsTcpParameterId.IO_10_AverageCounter:
                        case GpsTcpParameterId.IO_11_Select:
                        case GpsTcpParameterId.IO_11_Priority:
                        case GpsTcpParameterId.IO_11_HighLevel:
                        case GpsTcpParameterId.IO_11_LowLevel:
                        case GpsTcpParameterId.IO_11_Operand:
                        case GpsTcpParameterId.IO_11_AverageCounter:
                        case GpsTcpParameterId.IO_12_Select:
                        case GpsTcpParameterId.IO_12_Priority:
                        case GpsTcpParameterId.IO_12_HighLevel:
                        case GpsTcpParameterId.IO_12_LowLevel:
                        case GpsTcpParameterId.IO_12_Operand:
                        case GpsTcpParameterId.IO_12_AverageCounter:
                        case GpsTcpParameterId.IO_13_Select:
                        case GpsTcpParameterId.IO_13_Priority:
                        case GpsTcpParameterId.IO_13_HighLevel:
                        case GpsTcpParameterId.IO_13_LowLevel:
                        case GpsTcpParameterId.IO_13_Operand:
                        case GpsTcpParameterId.IO_13_AverageCounter:
                        case GpsTcpParameterId.IO_14_Select:
                        case GpsTcpParameterId.IO_14_Priority:
                        case GpsTcpParameterId.IO_14_HighLevel:
                        case GpsTcpParameterId.IO_14_LowLevel:
                        case GpsTcpParameterId.IO_14_Operand:
                        case GpsTcpParameterId.IO_14_AverageCounter:
                        case GpsTcpParameterId.IO_15_Select:
                        case GpsTcpParameterId.IO_15_Priority:
                        case GpsTcpParameterId.IO_15_HighLevel:
                        case GpsTcpParameterId.IO_15_LowLevel:
                        case GpsTcpParameterId.IO_15_Operand:
                        case GpsTcpParameterId.IO_15_AverageCounter:
                        case GpsTcpParameterId.IO_16_Select:
                        case GpsTcpParameterId.IO_16_Priority:
                        case GpsTcpParameterId.IO_16_HighLevel:
                        case GpsTcpParameterId.IO_16_LowLevel:
                        case GpsTcpParameterId.IO_16_Operand:
                        case GpsTcpParameterId.IO_16_AverageCounter:
                        case GpsTcpParameterId.IO_17_Select:
                        case GpsTcpParameterId.IO_17_Priority:
                        case GpsTcpParameterId.IO_17_HighLevel:
                        case GpsTcpParameterId.IO_17_LowLevel:
                        case GpsTcpParameterId.IO_17_Operand:
                        case GpsTcpParameterId.IO_17_AverageCounter:
                        case GpsTcpParameterId.IO_18_Select:
                        case GpsTcpParameterId.IO_18_Priority:
                        case GpsTcpParameterId.IO_18_HighLevel:
                        case GpsTcpParameterId.IO_18_LowLevel:
                        case GpsTcpParameterId.IO_18_Operand:
                        case GpsTcpParameterId.IO_18_AverageCounter:
                        case GpsTcpParameterId.IO_19_Select:
                        case GpsTcpParameterId.IO_19_Priority:
                        case GpsTcpParameterId.IO_19_HighLevel:
                        case GpsTcpParameterId.IO_19_LowLevel:
                        case GpsTcpParameterId.IO_19_Operand:
                        case GpsTcpParameterId.IO_19_AverageCounter:
                        case GpsTcpParameterId.IO_20_Select:
                        case GpsTcpParameterId.IO_20_Priority:
                        case GpsTcpParameterId.IO_20_HighLevel:
                        case GpsTcpParameterId.IO_20_LowLevel:
                        case GpsTcpParameterId.IO_20_Operand:
                        case GpsTcpParameterId.IO_20_AverageCounter:
                        case GpsTcpParameterId.IO_21_Select:
                        case GpsTcpParameterId.IO_21_Priority:
                        case GpsTcpParameterId.IO_21_HighLevel:
                        case GpsTcpParameterId.IO_21_LowLevel:
                        case GpsTcpParameterId.IO_21_Operand:
                        case GpsTcpParameterId.IO_21_AverageCounter:
                        case GpsTcpParameterId.IO_22_Select:
                        case GpsTcpParameterId.IO_22_Priority:
                        case GpsTcpParameterId.IO_22_HighLevel:
                        case GpsTcpParameterId.IO_22_LowLevel:
                        case GpsTcpParameterId.IO_22_Operand:
                        case GpsTcpParameterId.IO_22_AverageCounter:
                        case GpsTcpParameterId.IO_23_Select:
                        case GpsTcpParameterId.IO_23_Priority:
                        case GpsTcpParameterId.IO_23_HighLevel:
                        case GpsTcpParameterId.IO_23_LowLevel:
                        case GpsTcpParameterId.IO_23_Operand:
                        case GpsTcpParameterId.IO_23_AverageCounter:
                        case GpsTcpParameterId.IO_24_Select:
                        case GpsTcpParameterId.IO_24_Priority:
                        case GpsTcpParameterId.IO_24_HighLevel:
                        case GpsTcpParameterId.IO_24_LowLevel:
                        case GpsTcpParameterId.IO_24_Operand:
                        case GpsTcpParameterId.IO_24_AverageCounter:
                        case GpsTcpParameterId.IO_25_Select:
                        case GpsTcpParameterId.IO_25_Priority:
                        case GpsTcpParameterId.IO_25_HighLevel:
                        case GpsTcpParameterId.IO_25_LowLevel:
                        case GpsTcpParameterId.IO_25_Operand:
                        case GpsTcpParameterId.IO_25_AverageCounter:
                        case GpsTcpParameterId.IO_26_Select:
                        case GpsTcpParameterId.IO_26_Priority:
                        case GpsTcpParameterId.IO_26_HighLevel:
                        case GpsTcpParameterId.IO_26_LowLevel:
                        case GpsTcpParameterId.IO_26_Operand:
                        case GpsTcpParameterId.IO_26_AverageCounter:
                        case GpsTcpParameterId.IO_27_Select:
                        case GpsTcpParameterId.IO_27_Priority:
                        case GpsTcpParameterId.IO_27_HighLevel:
                        case GpsTcpParameterId.IO_27_LowLevel:
                        case GpsTcpParameterId.IO_27_Operand:
                        case GpsTcpParameterId.IO_27_AverageCounter:
                        case GpsTcpParameterId.IO_28_Select:
                        case GpsTcpParameterId.IO_28_Priority:
                        case GpsTcpParameterId.IO_28_HighLevel:
                        case GpsTcpParameterId.IO_28_LowLevel:
                        case GpsTcpParameterId.IO_28_Operand:
                        case GpsTcpParameterId.IO_28_AverageCounter:
                            #region

                            // Body shared by the GSM and IO labels: one parameter per key, with
                            // the raw cell as its value.
                            parameters.Add(new ConfigParameter((int)parameterId, GetValue(parameterInfo)));
                            #endregion
                            break;

                        #endregion

                        #region Modes_n

                        #region Mode_1
                        // All six mode groups share a single body. The region markers between them
                        // do not split the cases.
                        case GpsTcpParameterId.Modes_1_MinPeriod:
                        case GpsTcpParameterId.Modes_1_MinDist:
                        case GpsTcpParameterId.Modes_1_MinAngle:
                        case GpsTcpParameterId.Modes_1_MinSavedRecords:
                        case GpsTcpParameterId.Modes_1_MinSendPeriod:
                        #endregion
                        #region Mode_2
                        case GpsTcpParameterId.Modes_2_MinPeriod:
                        case GpsTcpParameterId.Modes_2_MinDist:
                        case GpsTcpParameterId.Modes_2_MinAngle:
                        case GpsTcpParameterId.Modes_2_MinSavedRecords:
                        case GpsTcpParameterId.Modes_2_MinSendPeriod:
                        #endregion
                        #region Mode_3
                        case GpsTcpParameterId.Modes_3_MinPeriod:
                        case GpsTcpParameterId.Modes_3_MinDist:
                        case GpsTcpParameterId.Modes_3_MinAngle:
                        case GpsTcpParameterId.Modes_3_MinSavedRecords:
                        case GpsTcpParameterId.Modes_3_MinSendPeriod:
                        #endregion
                        #region Mode_4
                        case GpsTcpParameterId.Modes_4_MinPeriod:
                        case GpsTcpParameterId.Modes_4_MinDist:
                        case GpsTcpParameterId.Modes_4_MinAngle:
                        case GpsTcpParameterId.Modes_4_MinSavedRecords:
                        case GpsTcpParameterId.Modes_4_MinSendPeriod:
                        #endregion
                        #region Mode_5
                        case GpsTcpParameterId.Modes_5_MinPeriod:
                        case GpsTcpParameterId.Modes_5_MinDist:
                        case GpsTcpParameterId.Modes_5_MinAngle:
                        case GpsTcpParameterId.Modes_5_MinSavedRecords:
                        case GpsTcpParameterId.Modes_5_MinSendPeriod:
                        #endregion
                        #region Mode_6
                        case GpsTcpParameterId.Modes_6_MinPeriod:
                        case GpsTcpParameterId.Modes_6_MinDist:
                        case GpsTcpParameterId.Modes_6_MinAngle:
                        case GpsTcpParameterId.Modes_6_MinSavedRecords:
                        case GpsTcpParameterId.Modes_6_MinSendPeriod:
                            // Body for all 30 mode settings (six modes with five settings each),
                            // all sent raw.
                            parameters.Add(new ConfigParameter((int)parameterId, GetValue(parameterInfo)));
                            break;
                        #endregion
                        #region Mode_1_SendWeekTime
                        // Each mode's send week time uses the same hex byte encoding as the SMS
                        // week time.
                        case GpsTcpParameterId.Modes_1_SendWeekTime:
                        #endregion
                        #region Mode_2_SendWeekTime
                        case GpsTcpParameterId.Modes_2_SendWeekTime:
                        #endregion
                        #region Mode_3_SendWeekTime
                        case GpsTcpParameterId.Modes_3_SendWeekTime:
                        #endregion
                        #region Mode_4_SendWeekTime
                        case GpsTcpParameterId.Modes_4_SendWeekTime:
                        #endregion
                        #region Mode_5_SendWeekTime
                        case GpsTcpParameterId.Modes_5_SendWeekTime:
                        #endregion
                        #region Mode_6_SendWeekTime
                        case GpsTcpParameterId.Modes_6_SendWeekTime:
                            // Every mode's week time goes through the same encoder, so a DBNull
                            // cell becomes "00" and an item that is not a valid byte becomes "00"
                            // too.
                            var smsWeekTime = GetSmsWeekTimeTcpString(GetValue(parameterInfo).ToString());
                            parameters.Add(new ConfigParameter((int)parameterId, smsWeekTime));
                            break;
                        #endregion

                        #endregion

                        #region Scenarios
                        // Scenario settings are sent raw and form the last group in the switch. A
                        // key past this point matches nothing and adds nothing.
                        case GpsTcpParameterId.Scenarios_Out1Scenario:
                        case GpsTcpParameterId.Scenarios_Out2Scenario:
                        case GpsTcpParameterId.Scenarios_MaxAllowedAcceleration:
                        case GpsTcpParameterId.Scenarios_MaxAllowedBraking:
                        case GpsTcpParameterId.Scenarios_MaxAllowedCornering:
                        case GpsTcpParameterId.Scenarios_MaxAllowedSpeed:
                            parameters.Add(new ConfigParameter((int)parameterId, GetValue(parameterInfo)));
                            break; 
                            #endregion

                    } // switch
                }
                catch (Exception ex)
                {
                    // The exception is logged with the failing key. The parameter is left out and
                    // the loop continues.
                    _log.Error(string.Format("Error adding tcp configuration parameter {0}", parameterId), ex);
                }
            }
            // The count logged here can be lower than the number of map keys, because of skips,
            // failures and unhandled keys.
            _log.DebugFormat("ConfigParameters collected: {0}", parameters.Count);
            // The list keeps the map's key enumeration order, with skipped and failed keys simply
            // absent.
            return parameters;
        }

        /// <summary>
        /// Writes parameters, as CreateConfigParameters makes them, back into the profile: the
        /// joined event numbers and operator lists are split over their rows, week times turned
        /// from hex back into decimal lists, iButton ids reversed back, SMS events (ids 100 to 139)
        /// split over the columns they were joined from. An id without a mapping is logged and
        /// skipped; a value that does not fit its column throws.
        /// </summary>
        public void ApplyConfigParameters(IEnumerable<ConfigParameter> parameters)
        {
            // Parameters are applied in the order given, so a later parameter for the same cell
            // overwrites an earlier one. There is no try block here: an exception stops the loop,
            // and rows already written stay changed.
            foreach (var parameter in parameters)
            {
                // Only a parameter with Profile 0 and an Id from 100 up to 100 plus the SmsEvent
                // row count is treated as an SMS event. With 40 rows that covers 100 to 139, and
                // any other Id goes on to the mapping lookup.
                if (parameter.Profile == 0 && parameter.Id >= 100 && parameter.Id < 100 + _profile.SmsEvent.Rows.Count)
                {
                    // The row is picked by Id minus 100, which mirrors the RowIndex plus 100 used
                    // when building. For example, Id 105 writes row 5.
                    var row = _profile.SmsEvent.Rows[parameter.Id - 100];
                    // The split is limited to three pieces, so commas inside the text stay in the
                    // third piece. For example, "1,2,Alarm, now" gives "1", "2" and "Alarm, now".
                    // A value with fewer pieces sets only the first columns and leaves the rest as
                    // they were.
                    var values = parameter.Value.Split(new[] { ',' }, 3);
                    for (int i = 0; i < values.Length; i++)
                    {
                        // Piece i takes its column from the map entry whose id is
                        // SmsEvent_0_Enable plus i. So pieces 0, 1 and 2 read the three
                        // consecutive enum ids starting at that one. If any of those ids is
                        // missing from the map, the indexer throws.
                        var column = GpsTcpParameterMapping.ParameterIdsMap[GpsTcpParameterId.SmsEvent_0_Enable + (ushort)i].Column;
                        // Each piece is converted to the column's own data type, so a bool enable
                        // column accepts "1" or "True".
                        row[column] = ToColumnValue(row.Table.Columns[column], values[i]);
                    }
                    // The SMS event is fully handled here, so the mapping lookup below is skipped.
                    continue;
                }

                ParameterInfo info;
                // The cast accepts any integer. An id with no enum member is simply not found by
                // TryGetValue below.
                var parameterId = (GpsTcpParameterId)parameter.ConfigurationId;
                if (!GpsTcpParameterMapping.ParameterIdsMap.TryGetValue(parameterId, out info))
                {
                    // An unmapped id is logged and skipped rather than thrown, so the rest of the
                    // parameters are still applied.
                    _log.WarnFormat("Skipping configuration parameter {0}: no mapping", parameter.ConfigurationId);
                    continue;
                }

                // The target table is looked up by the name in the mapping entry. Every branch
                // below writes into this table, apart from the home operator cell.
                var table = _profile.Tables[info.Table];
                switch (parameterId)
                {
                    case GpsTcpParameterId.EventNum:
                        // The value is split on commas and written one item per row, from row 0.
                        // The joined 10-item form from CreateConfigParameters fills rows 0 to 9.
                        // An empty value splits into one empty item and overwrites only row 0.
                        SetRows(table, 0, info.Column, parameter.Value.Split(','));
                        break;
                    case GpsTcpParameterId.GSM_Operator_Code:
                        // Split always returns at least one item, so codes[0] exists even for an
                        // empty value.
                        var codes = parameter.Value.Split(',');
                        // Item 0 is the home operator. Writing it throws if HomeOperator has no
                        // rows, which ends the whole apply loop.
                        _profile.HomeOperator.Rows[0][_profile.HomeOperator.HomeOperatorColumn] = codes[0];
                        // SetRows starts at item 1 because item 0 has already gone to
                        // HomeOperator. For example, "H,A,B" puts "A" in row 0 and "B" in row 1 of
                        // the mapped table.
                        SetRows(table, 1, info.Column, codes);
                        break;
                    default:
                        // Every other mapped parameter sets a single cell, after decoding the
                        // value where needed.
                        var value = parameter.Value;
                        // The test is an ordinal, case-sensitive suffix check on the mapped column
                        // name. A hex week time is turned back into a decimal list, while a value
                        // from the IButtonList table is reversed with the same call used when
                        // building. Only one of the two decodings ever applies.
                        if (info.Column.EndsWith("WeekTime", StringComparison.Ordinal))
                            value = GetSmsWeekTimeString(value);
                        else if (info.Table == "IButtonList")
                            value = HexConverter.ReverseString(value, 2);
                        // The cell is chosen by the mapping entry's row index and column. A value
                        // that cannot be converted to the column type throws, and that ends the
                        // apply loop.
                        table.Rows[info.RowIndex][info.Column] = ToColumnValue(table.Columns[info.Column], value);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes values[firstValue] onward into consecutive rows starting at row 0, stopping at
        /// whichever runs out first. For example, with firstValue 1, values "H","A","B" and five
        /// rows, rows 0 and 1 get "A" and "B", and rows 2 to 4 keep their old contents.
        /// </summary>
        private static void SetRows(System.Data.DataTable table, int firstValue, string column, string[] values)
        {
            // The second condition keeps the row index below the row count, so extra values are
            // dropped instead of causing an out-of-range write.
            for (int i = firstValue; i < values.Length && i - firstValue < table.Rows.Count; i++)
                table.Rows[i - firstValue][column] = values[i];
        }

        /// <summary>
        /// Turns text from the device into the column's data type before it is stored, so a typed
        /// column does not receive a plain string.
        /// </summary>
        private static object ToColumnValue(System.Data.DataColumn column, string value)
        {
            // A bool column is true only for "1" or for "True" in any letter case. Every other
            // string, including "0" and the empty string, gives false.
            if (column.DataType == typeof(bool))
                return value == "1" || value.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase);
            // Other types go through Convert.ChangeType with the invariant culture, so decimals
            // are parsed with a dot. A string column keeps the text as it is, while an empty
            // string for a numeric column throws.
            return Convert.ChangeType(value, column.DataType, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The inverse of GetSmsWeekTimeTcpString: "01FF10" gives "1,255,16".
        /// </summary>
        private static string GetSmsWeekTimeString(string tcpWeekTime)
        {
            // One decimal string is collected for each pair of hex digits.
            var values = new List<string>();
            // The loop steps two characters at a time and needs a full pair, so a trailing odd
            // digit is ignored: "01F" gives "1". An empty input gives an empty result. A pair that
            // is not valid hex makes Convert.ToByte throw.
            for (int i = 0; i + 1 < tcpWeekTime.Length; i += 2)
                values.Add(Convert.ToByte(tcpWeekTime.Substring(i, 2), 16).ToString(System.Globalization.CultureInfo.InvariantCulture));
            // The values are joined with commas only between items, which matches the form that
            // GetSmsWeekTimeTcpString splits.
            return string.Join(",", values);
        }

        /// <summary>
        /// Reads the cell named by the parameter's mapping entry: table, row index and column.
        /// </summary>
        private object GetValue(ParameterInfo parameterInfo)
        {
           // Both the plain cases and the week time cases read their cell through this overload.
           return GetValue(parameterInfo.Table, parameterInfo.RowIndex, parameterInfo.Column);
        }

        /// <summary>
        /// Throws if the table or column is missing or the row index is out of range. Callers
        /// inside the loop rely on the outer catch to handle that. The cell is returned as is, so
        /// it may be DBNull.
        /// </summary>
        private object GetValue(string table, int rowIndex, string column)
        {
            // The SMS event case calls this overload directly, with the event's own table and row
            // but a column taken from a different mapping entry.
            return _profile.Tables[table].Rows[rowIndex][column];
        }

        /// <summary>
        /// Converts a comma separated list of decimal byte values into one hex string with two
        /// uppercase digits per value. For example, "1,255,16" gives "01FF10". An empty input still
        /// splits into one item and gives "00".
        /// </summary>
        private string GetSmsWeekTimeTcpString(string smsWeekTime)
        {
            // weekTime days delimited with ','
            var weekTimeStrArray = smsWeekTime.Split(',');
            // The output has exactly as many bytes as there are comma separated items, including
            // empty items between repeated commas.
            byte[] weekTimes = new byte[weekTimeStrArray.Length];
            // Each item is parsed on its own, so one bad item does not affect the others.
            for (var i = 0; i < weekTimeStrArray.Length; i++)
            {
                // If TryParse fails, the byte is left at 0. So text, negative numbers and values
                // above 255 all become "00" without any warning; for example, "300,5" gives
                // "0005".
                byte.TryParse(weekTimeStrArray[i], out weekTimes[i]);
            }
            // The hex digits are collected in item order, so byte i of the output comes from item
            // i of the input.
            var tcpWeekTime = new StringBuilder();
            // Bytes are written in array order, which is the same as the order of the comma
            // separated input.
            foreach (var b in weekTimes)
            {
                // X2 always writes two digits, so the output length is twice the item count and
                // the device can split it by position.
                tcpWeekTime.AppendFormat("{0:X2}", b);
            }

            // For n input items the result is 2n characters long. GetSmsWeekTimeString reads it
            // back two characters at a time.
            return tcpWeekTime.ToString();
        }
    }
}
