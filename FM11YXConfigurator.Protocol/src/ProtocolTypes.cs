/*
 * Defines the numeric codes and small contracts the protocol layer shares. GpsTcpParameterId gives
 * named settings explicit ushort codes, and most repeated groups (geofence frames, IO channels,
 * modes, SMS events) each take a block of ten codes, so a member's code follows from its index and
 * offset. IRequestPacket couples a request string with a method that turns raw input into an
 * IResponsePacket carrying a validity flag and text. ISetProfileRequest bundles a prefix, boxed
 * values, comparers keyed by type and a reply regex. PeriodicInfoData is a combinable flag set,
 * and TransmissionState numbers five states from 0 to 4.
 */
namespace FM11YXConfigurator.Protocol
{
    /// <summary>
    /// Every member carries an explicit value, so member order and newly inserted names never shift
    /// existing codes. The members are not sorted by value: EventNum at 150 and SleepTimeout at 200
    /// appear after codes above 11000. The ushort base holds the largest code, 11393, well under
    /// 65535. Casting any ushort to this type succeeds even when it matches no member, so a code
    /// such as 1016 yields an unnamed value for which Enum.IsDefined returns false.
    /// </summary>
    public enum GpsTcpParameterId : ushort
    {
        /// <summary>
        /// System settings run consecutively from 1000 to 1008, including the two reserved slots.
        /// </summary>
        System_DeepSleepEnabled = 1000,
        System_AnalogInput = 1001,
        System_MovementSelect = 1002,
        System_StaticNavigation = 1003,
        System_IgnitionSource = 1004,
        System_HighVoltageLevel = 1005,
        System_LowVoltageLevel = 1006,
        System_Reserved4 = 1007,
        System_Reserved5 = 1008,

        /// <summary>
        /// String25 takes 1009, the last code before the Records block opens at 1010.
        /// </summary>
        System_String25 = 1009,

        /// <summary>
        /// Records settings use 1010 to 1015; nothing is declared at 1016 to 1019, so those codes
        /// match no member.
        /// </summary>
        Records_RecordSort = 1010,
        Records_RefreshTimeout = 1011,
        Records_ResponseTimeout = 1012,
        Records_MaxPacketSize = 1013,
        Records_Reserved3 = 1014,
        Records_Reserved4 = 1015,

        /// <summary>
        /// The border size stands alone at 1020. Each geofence frame N then owns the block 1020 +
        /// 10 × N, with Shape, Priority, Event, X1, Y1, X2 and Y2 at offsets 0 to 6. For frame 3
        /// this gives 1020 + 30 = 1050 for Shape and 1050 + 6 = 1056 for Y2, matching the declared
        /// values.
        /// </summary>
        Geofence_FrameBorderSize = 1020,
        Geofence_Frame1_Shape = 1030,
        Geofence_Frame1_Priority = 1031,
        Geofence_Frame1_Event = 1032,
        Geofence_Frame1_X1 = 1033,
        Geofence_Frame1_Y1 = 1034,
        Geofence_Frame1_X2 = 1035,
        Geofence_Frame1_Y2 = 1036,
        Geofence_Frame2_Shape = 1040,
        Geofence_Frame2_Priority = 1041,
        Geofence_Frame2_Event = 1042,
        Geofence_Frame2_X1 = 1043,
        Geofence_Frame2_Y1 = 1044,
        Geofence_Frame2_X2 = 1045,
        Geofence_Frame2_Y2 = 1046,
        Geofence_Frame3_Shape = 1050,
        Geofence_Frame3_Priority = 1051,
        Geofence_Frame3_Event = 1052,
        Geofence_Frame3_X1 = 1053,
        Geofence_Frame3_Y1 = 1054,
        Geofence_Frame3_X2 = 1055,
        Geofence_Frame3_Y2 = 1056,
        Geofence_Frame4_Shape = 1060,
        Geofence_Frame4_Priority = 1061,
        Geofence_Frame4_Event = 1062,
        Geofence_Frame4_X1 = 1063,
        Geofence_Frame4_Y1 = 1064,
        Geofence_Frame4_X2 = 1065,
        Geofence_Frame4_Y2 = 1066,
        /// <summary>
        /// Frame5 is the last frame and ends at 1076; codes 1077 to 1099 are unassigned.
        /// </summary>
        Geofence_Frame5_Shape = 1070,
        Geofence_Frame5_Priority = 1071,
        Geofence_Frame5_Event = 1072,
        Geofence_Frame5_X1 = 1073,
        Geofence_Frame5_Y1 = 1074,
        Geofence_Frame5_X2 = 1075,
        Geofence_Frame5_Y2 = 1076,

        /// <summary>
        /// AutoGeofence settings sit at 1100 to 1107 in declared order, reserved slots included.
        /// </summary>
        AutoGeofence_DeActivateBy = 1100,
        AutoGeofence_Active = 1101,
        AutoGeofence_ActivationTimeout = 1102,
        AutoGeofence_Priority = 1103,
        AutoGeofence_Event = 1104,
        AutoGeofence_Radius = 1105,
        AutoGeofence_Reserved1 = 1106,
        AutoGeofence_Reserved2 = 1107,

        /// <summary>
        /// GPRS settings fill 1110 to 1119 contiguously, with two reserved codes closing the block.
        /// </summary>
        GSM_GPRS_Enable = 1110,
        GSM_GPRS_DialNumber = 1111,
        GSM_GPRS_APN = 1112,
        GSM_GPRS_UserName = 1113,
        GSM_GPRS_Password = 1114,
        GSM_GPRS_Ip = 1115,
        GSM_GPRS_PortDest = 1116,
        GSM_GPRS_DataSendMode = 1117,
        GSM_GPRS_Reserved1 = 1118,
        GSM_GPRS_Reserved2 = 1119,

        /// <summary>
        /// The four SMS settings take 1120 to 1123, and 1124 to 1129 are left unassigned before the
        /// numbers list.
        /// </summary>
        GSM_SMS_Enable = 1120,
        GSM_SMS_TimeOut = 1121,
        GSM_SMS_SmsLogin = 1122,
        GSM_SMS_SmsPassword = 1123,
        /// <summary>
        /// Number slots are indexed from 0, so NumberK is 1130 + K and Number9 is 1139. This index
        /// starts one lower than the one in AuthorizedButtons, which counts from 1.
        /// </summary>
        GSM_SMS_Number0 = 1130,
        GSM_SMS_Number1 = 1131,
        GSM_SMS_Number2 = 1132,
        GSM_SMS_Number3 = 1133,
        GSM_SMS_Number4 = 1134,
        GSM_SMS_Number5 = 1135,
        GSM_SMS_Number6 = 1136,
        GSM_SMS_Number7 = 1137,
        GSM_SMS_Number8 = 1138,
        GSM_SMS_Number9 = 1139,

        /// <summary>
        /// Operator settings use only 1140 to 1144; 1145 to 1149 match no member.
        /// </summary>
        GSM_Operator_SendPeriod = 1140,
        GSM_Operator_Code = 1141,
        GSM_Operator_SendWTime = 1142,
        GSM_Operator_SmsWTime = 1143,
        GSM_Operator_TimeStep = 1144,

        /// <summary>
        /// Trip settings occupy 1150 to 1154, directly before the first IO block at 1160.
        /// </summary>
        Trip_TRIP = 1150,
        Trip_StartStopSpeed = 1151,
        Trip_IngnitionOffTimeout = 1152,
        Trip_ContinuousCounting = 1153,
        Trip_Reserved1 = 1154,

        /// <summary>
        /// Each IO channel K, from 0 to 28, owns the block 1160 + 10 × K. Select, Priority,
        /// HighLevel, LowLevel, Operand and AverageCounter sit at offsets 0 to 5, and offsets 6 to
        /// 9 are unused. For channel 12 this gives 1160 + 120 = 1280 for Select and 1280 + 4 = 1284
        /// for Operand, as declared.
        /// </summary>
        IO_0_Select = 1160,
        IO_0_Priority = 1161,
        IO_0_HighLevel = 1162,
        IO_0_LowLevel = 1163,
        IO_0_Operand = 1164,
        IO_0_AverageCounter = 1165,

        IO_1_Select = 1170,
        IO_1_Priority = 1171,
        IO_1_HighLevel = 1172,
        IO_1_LowLevel = 1173,
        IO_1_Operand = 1174,
        IO_1_AverageCounter = 1175,

        IO_2_Select = 1180,
        IO_2_Priority = 1181,
        IO_2_HighLevel = 1182,
        IO_2_LowLevel = 1183,
        IO_2_Operand = 1184,
        IO_2_AverageCounter = 1185,

        IO_3_Select = 1190,
        IO_3_Priority = 1191,
        IO_3_HighLevel = 1192,
        IO_3_LowLevel = 1193,
        IO_3_Operand = 1194,
        IO_3_AverageCounter = 1195,

        IO_4_Select = 1200,
        IO_4_Priority = 1201,
        IO_4_HighLevel = 1202,
        IO_4_LowLevel = 1203,
        IO_4_Operand = 1204,
        IO_4_AverageCounter = 1205,

        IO_5_Select = 1210,
        IO_5_Priority = 1211,
        IO_5_HighLevel = 1212,
        IO_5_LowLevel = 1213,
        IO_5_Operand = 1214,
        IO_5_AverageCounter = 1215,

        IO_6_Select = 1220,
        IO_6_Priority = 1221,
        IO_6_HighLevel = 1222,
        IO_6_LowLevel = 1223,
        IO_6_Operand = 1224,
        IO_6_AverageCounter = 1225,

        IO_7_Select = 1230,
        IO_7_Priority = 1231,
        IO_7_HighLevel = 1232,
        IO_7_LowLevel = 1233,
        IO_7_Operand = 1234,
        IO_7_AverageCounter = 1235,

        IO_8_Select = 1240,
        IO_8_Priority = 1241,
        IO_8_HighLevel = 1242,
        IO_8_LowLevel = 1243,
        IO_8_Operand = 1244,
        IO_8_AverageCounter = 1245,

        IO_9_Select = 1250,
        IO_9_Priority = 1251,
        IO_9_HighLevel = 1252,
        IO_9_LowLevel = 1253,
        IO_9_Operand = 1254,
        IO_9_AverageCounter = 1255,

        IO_10_Select = 1260,
        IO_10_Priority = 1261,
        IO_10_HighLevel = 1262,
        IO_10_LowLevel = 1263,
        IO_10_Operand = 1264,
        IO_10_AverageCounter = 1265,

        IO_11_Select = 1270,
        IO_11_Priority = 1271,
        IO_11_HighLevel = 1272,
        IO_11_LowLevel = 1273,
        IO_11_Operand = 1274,
        IO_11_AverageCounter = 1275,

        IO_12_Select = 1280,
        IO_12_Priority = 1281,
        IO_12_HighLevel = 1282,
        IO_12_LowLevel = 1283,
        IO_12_Operand = 1284,
        IO_12_AverageCounter = 1285,

        IO_13_Select = 1290,
        IO_13_Priority = 1291,
        IO_13_HighLevel = 1292,
        IO_13_LowLevel = 1293,
        IO_13_Operand = 1294,
        IO_13_AverageCounter = 1295,

        IO_14_Select = 1300,
        IO_14_Priority = 1301,
        IO_14_HighLevel = 1302,
        IO_14_LowLevel = 1303,
        IO_14_Operand = 1304,
        IO_14_AverageCounter = 1305,

        IO_15_Select = 1310,
        IO_15_Priority = 1311,
        IO_15_HighLevel = 1312,
        IO_15_LowLevel = 1313,
        IO_15_Operand = 1314,
        IO_15_AverageCounter = 1315,

        IO_16_Select = 1320,
        IO_16_Priority = 1321,
        IO_16_HighLevel = 1322,
        IO_16_LowLevel = 1323,
        IO_16_Operand = 1324,
        IO_16_AverageCounter = 1325,

        IO_17_Select = 1330,
        IO_17_Priority = 1331,
        IO_17_HighLevel = 1332,
        IO_17_LowLevel = 1333,
        IO_17_Operand = 1334,
        IO_17_AverageCounter = 1335,

        IO_18_Select = 1340,
        IO_18_Priority = 1341,
        IO_18_HighLevel = 1342,
        IO_18_LowLevel = 1343,
        IO_18_Operand = 1344,
        IO_18_AverageCounter = 1345,

        IO_19_Select = 1350,
        IO_19_Priority = 1351,
        IO_19_HighLevel = 1352,
        IO_19_LowLevel = 1353,
        IO_19_Operand = 1354,
        IO_19_AverageCounter = 1355,

        IO_20_Select = 1360,
        IO_20_Priority = 1361,
        IO_20_HighLevel = 1362,
        IO_20_LowLevel = 1363,
        IO_20_Operand = 1364,
        IO_20_AverageCounter = 1365,

        IO_21_Select = 1370,
        IO_21_Priority = 1371,
        IO_21_HighLevel = 1372,
        IO_21_LowLevel = 1373,
        IO_21_Operand = 1374,
        IO_21_AverageCounter = 1375,

        IO_22_Select = 1380,
        IO_22_Priority = 1381,
        IO_22_HighLevel = 1382,
        IO_22_LowLevel = 1383,
        IO_22_Operand = 1384,
        IO_22_AverageCounter = 1385,

        IO_23_Select = 1390,
        IO_23_Priority = 1391,
        IO_23_HighLevel = 1392,
        IO_23_LowLevel = 1393,
        IO_23_Operand = 1394,
        IO_23_AverageCounter = 1395,

        IO_24_Select = 1400,
        IO_24_Priority = 1401,
        IO_24_HighLevel = 1402,
        IO_24_LowLevel = 1403,
        IO_24_Operand = 1404,
        IO_24_AverageCounter = 1405,

        IO_25_Select = 1410,
        IO_25_Priority = 1411,
        IO_25_HighLevel = 1412,
        IO_25_LowLevel = 1413,
        IO_25_Operand = 1414,
        IO_25_AverageCounter = 1415,

        IO_26_Select = 1420,
        IO_26_Priority = 1421,
        IO_26_HighLevel = 1422,
        IO_26_LowLevel = 1423,
        IO_26_Operand = 1424,
        IO_26_AverageCounter = 1425,

        IO_27_Select = 1430,
        IO_27_Priority = 1431,
        IO_27_HighLevel = 1432,
        IO_27_LowLevel = 1433,
        IO_27_Operand = 1434,
        IO_27_AverageCounter = 1435,

        /// <summary>
        /// IO_28 closes the IO range at 1445. No member uses 1446 to 1539, so the Modes block does
        /// not continue the IO formula, which would give 1450.
        /// </summary>
        IO_28_Select = 1440,
        IO_28_Priority = 1441,
        IO_28_HighLevel = 1442,
        IO_28_LowLevel = 1443,
        IO_28_Operand = 1444,
        IO_28_AverageCounter = 1445,

        /// <summary>
        /// Mode N, from 1 to 6, owns the block 1530 + 10 × N, with offsets 0 to 5 holding MinPeriod
        /// through SendWeekTime in declared order; for mode 4 that gives 1570 to 1575. The mode
        /// index counts from 1, unlike the IO channels.
        /// </summary>
        Modes_1_MinPeriod = 1540,
        Modes_1_MinDist = 1541,
        Modes_1_MinAngle = 1542,
        Modes_1_MinSavedRecords = 1543,
        Modes_1_MinSendPeriod = 1544,
        Modes_1_SendWeekTime = 1545,

        Modes_2_MinPeriod = 1550,
        Modes_2_MinDist = 1551,
        Modes_2_MinAngle = 1552,
        Modes_2_MinSavedRecords = 1553,
        Modes_2_MinSendPeriod = 1554,
        Modes_2_SendWeekTime = 1555,

        Modes_3_MinPeriod = 1560,
        Modes_3_MinDist = 1561,
        Modes_3_MinAngle = 1562,
        Modes_3_MinSavedRecords = 1563,
        Modes_3_MinSendPeriod = 1564,
        Modes_3_SendWeekTime = 1565,

        Modes_4_MinPeriod = 1570,
        Modes_4_MinDist = 1571,
        Modes_4_MinAngle = 1572,
        Modes_4_MinSavedRecords = 1573,
        Modes_4_MinSendPeriod = 1574,
        Modes_4_SendWeekTime = 1575,

        Modes_5_MinPeriod = 1580,
        Modes_5_MinDist = 1581,
        Modes_5_MinAngle = 1582,
        Modes_5_MinSavedRecords = 1583,
        Modes_5_MinSendPeriod = 1584,
        Modes_5_SendWeekTime = 1585,

        Modes_6_MinPeriod = 1590,
        Modes_6_MinDist = 1591,
        Modes_6_MinAngle = 1592,
        Modes_6_MinSavedRecords = 1593,
        Modes_6_MinSendPeriod = 1594,
        Modes_6_SendWeekTime = 1595,

        /// <summary>
        /// Scenario settings take 1600 to 1607, with the reserved slots last.
        /// </summary>
        Scenarios_Out1Scenario = 1600,
        Scenarios_Out2Scenario = 1601,
        Scenarios_MaxAllowedAcceleration = 1602,
        Scenarios_MaxAllowedBraking = 1603,
        Scenarios_MaxAllowedCornering = 1604,
        Scenarios_MaxAllowedSpeed = 1605,
        Scenarios_Reserved1 = 1606,
        Scenarios_Reserved2 = 1607,

        /// <summary>
        /// Button slots count from 1 with no gap: AuthorizedButtons_N is 1609 + N, so button 1 is
        /// 1610 and button 50 is 1659. This leaves 1660 to 1709 unassigned before Version.
        /// </summary>
        AuthorizedButtons_1 = 1610,
        AuthorizedButtons_2 = 1611,
        AuthorizedButtons_3 = 1612,
        AuthorizedButtons_4 = 1613,
        AuthorizedButtons_5 = 1614,
        AuthorizedButtons_6 = 1615,
        AuthorizedButtons_7 = 1616,
        AuthorizedButtons_8 = 1617,
        AuthorizedButtons_9 = 1618,
        AuthorizedButtons_10 = 1619,
        AuthorizedButtons_11 = 1620,
        AuthorizedButtons_12 = 1621,
        AuthorizedButtons_13 = 1622,
        AuthorizedButtons_14 = 1623,
        AuthorizedButtons_15 = 1624,
        AuthorizedButtons_16 = 1625,
        AuthorizedButtons_17 = 1626,
        AuthorizedButtons_18 = 1627,
        AuthorizedButtons_19 = 1628,
        AuthorizedButtons_20 = 1629,
        AuthorizedButtons_21 = 1630,
        AuthorizedButtons_22 = 1631,
        AuthorizedButtons_23 = 1632,
        AuthorizedButtons_24 = 1633,
        AuthorizedButtons_25 = 1634,
        AuthorizedButtons_26 = 1635,
        AuthorizedButtons_27 = 1636,
        AuthorizedButtons_28 = 1637,
        AuthorizedButtons_29 = 1638,
        AuthorizedButtons_30 = 1639,
        AuthorizedButtons_31 = 1640,
        AuthorizedButtons_32 = 1641,
        AuthorizedButtons_33 = 1642,
        AuthorizedButtons_34 = 1643,
        AuthorizedButtons_35 = 1644,
        AuthorizedButtons_36 = 1645,
        AuthorizedButtons_37 = 1646,
        AuthorizedButtons_38 = 1647,
        AuthorizedButtons_39 = 1648,
        AuthorizedButtons_40 = 1649,
        AuthorizedButtons_41 = 1650,
        AuthorizedButtons_42 = 1651,
        AuthorizedButtons_43 = 1652,
        AuthorizedButtons_44 = 1653,
        AuthorizedButtons_45 = 1654,
        AuthorizedButtons_46 = 1655,
        AuthorizedButtons_47 = 1656,
        AuthorizedButtons_48 = 1657,
        AuthorizedButtons_49 = 1658,
        AuthorizedButtons_50 = 1659,

        /// <summary>
        /// Version is a single code at 1710, apart from every block.
        /// </summary>
        Version = 1710,

        /// <summary>
        /// EventNum, at 150, is the lowest code in the enum and is declared out of numeric order,
        /// which has no effect because each value is explicit.
        /// </summary>
        EventNum = 150,

        /// <summary>
        /// SMS event K, from 0 to 39, owns the block 11000 + 10 × K, with IoElementIndex, Enable,
        /// NumberIndex and Text at offsets 0 to 3. For event 25 this gives 11000 + 250 = 11250 for
        /// IoElementIndex and 11253 for Text. These 160 members are the only codes above 1710.
        /// </summary>
        SmsEvent_0_IoElementIndex = 11000,
        SmsEvent_0_Enable = 11001,
        SmsEvent_0_NumberIndex = 11002,
        SmsEvent_0_Text = 11003,
        SmsEvent_1_IoElementIndex = 11010,
        SmsEvent_1_Enable = 11011,
        SmsEvent_1_NumberIndex = 11012,
        SmsEvent_1_Text = 11013,
        SmsEvent_2_IoElementIndex = 11020,
        SmsEvent_2_Enable = 11021,
        SmsEvent_2_NumberIndex = 11022,
        SmsEvent_2_Text = 11023,
        SmsEvent_3_IoElementIndex = 11030,
        SmsEvent_3_Enable = 11031,
        SmsEvent_3_NumberIndex = 11032,
        SmsEvent_3_Text = 11033,
        SmsEvent_4_IoElementIndex = 11040,
        SmsEvent_4_Enable = 11041,
        SmsEvent_4_NumberIndex = 11042,
        SmsEvent_4_Text = 11043,
        SmsEvent_5_IoElementIndex = 11050,
        SmsEvent_5_Enable = 11051,
        SmsEvent_5_NumberIndex = 11052,
        SmsEvent_5_Text = 11053,
        SmsEvent_6_IoElementIndex = 11060,
        SmsEvent_6_Enable = 11061,
        SmsEvent_6_NumberIndex = 11062,
        SmsEvent_6_Text = 11063,
        SmsEvent_7_IoElementIndex = 11070,
        SmsEvent_7_Enable = 11071,
        SmsEvent_7_NumberIndex = 11072,
        SmsEvent_7_Text = 11073,
        SmsEvent_8_IoElementIndex = 11080,
        SmsEvent_8_Enable = 11081,
        SmsEvent_8_NumberIndex = 11082,
        SmsEvent_8_Text = 11083,
        SmsEvent_9_IoElementIndex = 11090,
        SmsEvent_9_Enable = 11091,
        SmsEvent_9_NumberIndex = 11092,
        SmsEvent_9_Text = 11093,
        SmsEvent_10_IoElementIndex = 11100,
        SmsEvent_10_Enable = 11101,
        SmsEvent_10_NumberIndex = 11102,
        SmsEvent_10_Text = 11103,
        SmsEvent_11_IoElementIndex = 11110,
        SmsEvent_11_Enable = 11111,
        SmsEvent_11_NumberIndex = 11112,
        SmsEvent_11_Text = 11113,
        SmsEvent_12_IoElementIndex = 11120,
        SmsEvent_12_Enable = 11121,
        SmsEvent_12_NumberIndex = 11122,
        SmsEvent_12_Text = 11123,
        SmsEvent_13_IoElementIndex = 11130,
        SmsEvent_13_Enable = 11131,
        SmsEvent_13_NumberIndex = 11132,
        SmsEvent_13_Text = 11133,
        SmsEvent_14_IoElementIndex = 11140,
        SmsEvent_14_Enable = 11141,
        SmsEvent_14_NumberIndex = 11142,
        SmsEvent_14_Text = 11143,
        SmsEvent_15_IoElementIndex = 11150,
        SmsEvent_15_Enable = 11151,
        SmsEvent_15_NumberIndex = 11152,
        SmsEvent_15_Text = 11153,
        SmsEvent_16_IoElementIndex = 11160,
        SmsEvent_16_Enable = 11161,
        SmsEvent_16_NumberIndex = 11162,
        SmsEvent_16_Text = 11163,
        SmsEvent_17_IoElementIndex = 11170,
        SmsEvent_17_Enable = 11171,
        SmsEvent_17_NumberIndex = 11172,
        SmsEvent_17_Text = 11173,
        SmsEvent_18_IoElementIndex = 11180,
        SmsEvent_18_Enable = 11181,
        SmsEvent_18_NumberIndex = 11182,
        SmsEvent_18_Text = 11183,
        SmsEvent_19_IoElementIndex = 11190,
        SmsEvent_19_Enable = 11191,
        SmsEvent_19_NumberIndex = 11192,
        SmsEvent_19_Text = 11193,
        SmsEvent_20_IoElementIndex = 11200,
        SmsEvent_20_Enable = 11201,
        SmsEvent_20_NumberIndex = 11202,
        SmsEvent_20_Text = 11203,
        SmsEvent_21_IoElementIndex = 11210,
        SmsEvent_21_Enable = 11211,
        SmsEvent_21_NumberIndex = 11212,
        SmsEvent_21_Text = 11213,
        SmsEvent_22_IoElementIndex = 11220,
        SmsEvent_22_Enable = 11221,
        SmsEvent_22_NumberIndex = 11222,
        SmsEvent_22_Text = 11223,
        SmsEvent_23_IoElementIndex = 11230,
        SmsEvent_23_Enable = 11231,
        SmsEvent_23_NumberIndex = 11232,
        SmsEvent_23_Text = 11233,
        SmsEvent_24_IoElementIndex = 11240,
        SmsEvent_24_Enable = 11241,
        SmsEvent_24_NumberIndex = 11242,
        SmsEvent_24_Text = 11243,
        SmsEvent_25_IoElementIndex = 11250,
        SmsEvent_25_Enable = 11251,
        SmsEvent_25_NumberIndex = 11252,
        SmsEvent_25_Text = 11253,
        SmsEvent_26_IoElementIndex = 11260,
        SmsEvent_26_Enable = 11261,
        SmsEvent_26_NumberIndex = 11262,
        SmsEvent_26_Text = 11263,
        SmsEvent_27_IoElementIndex = 11270,
        SmsEvent_27_Enable = 11271,
        SmsEvent_27_NumberIndex = 11272,
        SmsEvent_27_Text = 11273,
        SmsEvent_28_IoElementIndex = 11280,
        SmsEvent_28_Enable = 11281,
        SmsEvent_28_NumberIndex = 11282,
        SmsEvent_28_Text = 11283,
        SmsEvent_29_IoElementIndex = 11290,
        SmsEvent_29_Enable = 11291,
        SmsEvent_29_NumberIndex = 11292,
        SmsEvent_29_Text = 11293,
        SmsEvent_30_IoElementIndex = 11300,
        SmsEvent_30_Enable = 11301,
        SmsEvent_30_NumberIndex = 11302,
        SmsEvent_30_Text = 11303,
        SmsEvent_31_IoElementIndex = 11310,
        SmsEvent_31_Enable = 11311,
        SmsEvent_31_NumberIndex = 11312,
        SmsEvent_31_Text = 11313,
        SmsEvent_32_IoElementIndex = 11320,
        SmsEvent_32_Enable = 11321,
        SmsEvent_32_NumberIndex = 11322,
        SmsEvent_32_Text = 11323,
        SmsEvent_33_IoElementIndex = 11330,
        SmsEvent_33_Enable = 11331,
        SmsEvent_33_NumberIndex = 11332,
        SmsEvent_33_Text = 11333,
        SmsEvent_34_IoElementIndex = 11340,
        SmsEvent_34_Enable = 11341,
        SmsEvent_34_NumberIndex = 11342,
        SmsEvent_34_Text = 11343,
        SmsEvent_35_IoElementIndex = 11350,
        SmsEvent_35_Enable = 11351,
        SmsEvent_35_NumberIndex = 11352,
        SmsEvent_35_Text = 11353,
        SmsEvent_36_IoElementIndex = 11360,
        SmsEvent_36_Enable = 11361,
        SmsEvent_36_NumberIndex = 11362,
        SmsEvent_36_Text = 11363,
        SmsEvent_37_IoElementIndex = 11370,
        SmsEvent_37_Enable = 11371,
        SmsEvent_37_NumberIndex = 11372,
        SmsEvent_37_Text = 11373,
        SmsEvent_38_IoElementIndex = 11380,
        SmsEvent_38_Enable = 11381,
        SmsEvent_38_NumberIndex = 11382,
        SmsEvent_38_Text = 11383,
        SmsEvent_39_IoElementIndex = 11390,
        SmsEvent_39_Enable = 11391,
        SmsEvent_39_NumberIndex = 11392,
        /// <summary>
        /// Event 39 ends the range at 11393, the highest code in the enum.
        /// </summary>
        SmsEvent_39_Text = 11393,
        /// <summary>
        /// SleepTimeout, DismissTS and Gnss take 200 to 202, a small group separate from both the
        /// 150 code and the settings from 1000 upward.
        /// </summary>
        SleepTimeout = 200,
        DismissTS = 201,
        Gnss = 202
    }
    /// <summary>
    /// Pairs an outgoing request string with a factory: ResponsePacket takes raw input text and
    /// returns an IResponsePacket, whose IsValid flag the caller can check before reading Response.
    /// </summary>
    interface IRequestPacket : IPacket
    {
        string Request { get; }

        /// <summary>
        /// The return type is the interface, so each request decides which concrete response class
        /// it produces and how it judges the input.
        /// </summary>
        IResponsePacket ResponsePacket(string input);
    }

    /// <summary>
    /// A response exposes only a validity flag and its text; nothing here ties it back to its
    /// request except the ResponsePacket call that created it.
    /// </summary>
    interface IResponsePacket : IPacket
    {
        bool IsValid { get; }
        string Response { get; }
    }

    /// <summary>
    /// This interface is public, unlike the packet interfaces, which default to internal, so code
    /// outside this assembly can implement or consume it.
    /// </summary>
    public interface ISetProfileRequest
    {
        string Prefix { get; }

        /// <summary>
        /// Values are typed as object, so value types are boxed and the == operator on two such
        /// entries compares references, not contents. EqualityComparers lets a consumer look up a
        /// comparer by an entry's runtime type.
        /// </summary>
        System.Collections.Generic.IList<object> RequestValues { get; }

        /// <summary>
        /// Keys are System.Type, so a lookup must use the exact runtime type. A comparer registered
        /// for a base type is not found by TryGetValue with a derived type's Type, and a missing
        /// key throws KeyNotFoundException on the indexer.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Type, System.Collections.IEqualityComparer> EqualityComparers { get; }

        /// <summary>
        /// Because this is a Regex object rather than a pattern string, options such as
        /// case-insensitivity travel with it.
        /// </summary>
        System.Text.RegularExpressions.Regex ResponseRegex { get; }
    }

    /// <summary>
    /// The Flags attribute lets values be combined with bitwise OR; ActualProfile and CodeVersion
    /// occupy the separate bits 1 and 2.
    /// </summary>
    [System.Flags]
    public enum PeriodicInfoData
    {
        ActualProfile = 1,
        CodeVersion = 2,
        /// <summary>
        /// All equals 1 | 2 = 3, so a check such as (value &amp; PeriodicInfoData.CodeVersion) != 0
        /// is true for both CodeVersion and All. Zero has no name, and ToString prints it as 0.
        /// </summary>
        All = 3
    }

    /// <summary>
    /// Values are fixed at 0 to 4; the enum itself does not enforce any sequence between states.
    /// </summary>
    public enum TransmissionState
    {
        /// <summary>
        /// At 0, UARTBootModeEntered is also default(TransmissionState), so an uninitialised field
        /// or a default-constructed value reads as this state.
        /// </summary>
        UARTBootModeEntered = 0,
        TransmissionStarted = 1,
        TransmissionProgressChanged = 2,
        TransmissionEnded = 3,
        FileTransmitted = 4
    }
}
