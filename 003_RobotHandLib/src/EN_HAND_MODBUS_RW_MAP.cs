/*
 * Gives symbolic names to the 16-bit register addresses of a robot hand's Modbus map, so callers
 * can pass a name where a raw address is wanted and get the number back with a cast. The entries
 * fall into blocks, separated by dashed comment lines: operation commands, one-shot values, device
 * settings, homing, servo limits, sixteen per-part parameter tables, hidden memory, debug,
 * inspection, a short run-time block at 0x4000, and a few special addresses at the top of the
 * range. Every value lies between 0x0010 and 0xFFFF, so each fits an unsigned 16-bit address
 * field.
 */
using System;

namespace RobotHandLib
{
    /// <summary>
    /// The enum has the default int backing type, so a cast to ushort keeps every value here
    /// unchanged, including 0xFFFF. The sixteen part tables share one layout: part n starts at
    /// 0x1000 + n * 0x100, and each of its 16 fields sits at the same offset from 0x0 to 0xF. For
    /// example, PART05 THRESOLD_DEVIATION is 0x1000 + 5 * 0x100 + 0xF = 0x150F. Names ending in _H
    /// and _L come in pairs at consecutive addresses with _H first, as with 0x300A and 0x300B. A
    /// two-register read that starts at the _H address therefore covers the whole pair. Some
    /// addresses have no name, such as 0x3014 to 0x3017.
    /// </summary>
    public enum EN_HAND_MODBUS_RW_MAP
    {
		// ---------------------------------
		/// <summary>0x0010</summary>
		REG_ADRS_OPERATION = 0x0010,
		/// <summary>0x0020</summary>
		REG_ADRS_POSITION_TEACHING = 0x0020,
		/// <summary>0x0030</summary>
		REG_ADRS_RESET_ALARM = 0x0030,
		/// <summary>0x0040</summary>
		REG_ADRS_RESET_WARNING = 0x0040,
		/// <summary>0x0050</summary>
		REG_ADRS_EEPROM = 0x0050,
		/// <summary>0x0060</summary>
		REG_ADRS_UNPROTECT_DATA = 0x0060,
		// ---------------------------------
		/// <summary>0x0080</summary>
		REG_ADRS_ONESHOT_RESERVED0 = 0x0080,
		/// <summary>0x0081</summary>
		REG_ADRS_ONESHOT_RESERVED1 = 0x0081,
		/// <summary>0x0082</summary>
		REG_ADRS_ONESHOT_RESERVED2 = 0x0082,
		/// <summary>0x0083</summary>
		REG_ADRS_ONESHOT_RESERVED3 = 0x0083,
		/// <summary>0x0084</summary>
		REG_ADRS_ONESHOT_RESERVED4 = 0x0084,
		/// <summary>0x0085</summary>
		REG_ADRS_ONESHOT_ORDER_TIME_MILLI_SEC = 0x0085,
		/// <summary>0x0086</summary>
		REG_ADRS_ONESHOT_LIMIT_PERMILL_CURRENT = 0x0086,
		/// <summary>0x0087</summary>
		REG_ADRS_ONESHOT_ORDER_PERMILL_POSITION = 0x0087,
		// ---------------------------------
		/// <summary>0x0100</summary>
		REG_ADRS_SLAVE_ID = 0x0100,
		/// <summary>0x0101</summary>
		REG_ADRS_BAUDRATE = 0x0101,
		/// <summary>0x0102</summary>
		REG_ADRS_TERMINATE_REGISTOR = 0x0102,
		/// <summary>0x0103</summary>
		REG_ADRS_LIMIT_PERMILL_CURRENT = 0x0103,
		/// <summary>0x0104</summary>
		REG_ADRS_LIMIT_PERMILL_SPEED = 0x0104,
		/// <summary>0x0105</summary>
		REG_ADRS_OFFSET_HOME_POS = 0x0105,
		/// <summary>0x0106</summary>
		REG_ADRS_POWER_ON_HOME_RETURN = 0x0106,
		/// <summary>0x0107</summary>
		REG_ADRS_FUNCTION_PORT1 = 0x0107,
		/// <summary>0x0108</summary>
		REG_ADRS_FUNCTION_PORT2 = 0x0108,
		/// <summary>0x0109</summary>
		REG_ADRS_FUNCTION_PORT3 = 0x0109,
		/// <summary>0x010A</summary>
		REG_ADRS_FUNCTION_PORT4 = 0x010A,
		// ---------------------------------
		/// <summary>0x0200</summary>
		REG_ADRS_HOME_DIRECTION = 0x0200,
		/// <summary>0x0201</summary>
		REG_ADRS_HOME_ORDER_PERMILL_SPEED = 0x0201,
		/// <summary>0x0202</summary>
		REG_ADRS_HOME_ORDER_PERMILL_ACCEL = 0x0202,
		/// <summary>0x0203</summary>
		REG_ADRS_HOME_LIMIT_PERMILL_CURRENT_FWD = 0x0203,
		/// <summary>0x0204</summary>
		REG_ADRS_HOME_LIMIT_PERMILL_CURRENT_REV = 0x0204,
		// ---------------------------------
		/// <summary>0x0400</summary>
		REG_ADRS_SERVO_OVERVOLT = 0x0400,
		/// <summary>0x0401</summary>
		REG_ADRS_SERVO_LOWVOLT = 0x0401,
		/// <summary>0x0402</summary>
		REG_ADRS_SERVO_OVERHEAT = 0x0402,
		/// <summary>0x0403</summary>
		REG_ADRS_SERVO_RESERVED03 = 0x0403,
		/// <summary>0x0404</summary>
		REG_ADRS_SERVO_RESERVED04 = 0x0404,
		/// <summary>0x0405</summary>
		REG_ADRS_SERVO_RESERVED05 = 0x0405,
		/// <summary>0x0406</summary>
		REG_ADRS_SERVO_RESERVED06 = 0x0406,
		/// <summary>0x0407</summary>
		REG_ADRS_SERVO_RESERVED07 = 0x0407,
		/// <summary>0x0408</summary>
		REG_ADRS_TORQUE_DOWN_MILLI_SECOND = 0x0408,
		/// <summary>0x0409</summary>
		REG_ADRS_TORQUE_DOWN_CURRENT = 0x0409,
		/// <summary>0x040A</summary>
		REG_ADRS_SERVO_RESERVED10 = 0x040A,
		/// <summary>0x040B</summary>
		REG_ADRS_SERVO_RESERVED11 = 0x040B,
		/// <summary>0x040C</summary>
		REG_ADRS_HIGH_POWER_START_TORQUE = 0x040C,
		/// <summary>0x040D</summary>
		REG_ADRS_HIGH_POWER_START_MSEC = 0x040D,
		// ---------------------------------
		/// <summary>0x1000</summary>
		REG_ADRS_PART00_ORDER_PERMILL_POSITION = 0x1000,
		/// <summary>0x1001</summary>
		REG_ADRS_PART00_ORDER_TIME_MILLI_SEC = 0x1001,
		/// <summary>0x1002</summary>
		REG_ADRS_PART00_LIMIT_PERMILL_CURRENT = 0x1002,
		/// <summary>0x1003</summary>
		REG_ADRS_PART00_ORDER_PERMILL_PUSH_POSITION = 0x1003,
		/// <summary>0x1004</summary>
		REG_ADRS_PART00_ORDER_PERMILL_PUSH_SPEED = 0x1004,
		/// <summary>0x1005</summary>
		REG_ADRS_PART00_LIMIT_PERMILL_PUSH_CURRENT = 0x1005,
		/// <summary>0x1006</summary>
		REG_ADRS_PART00_AREA_PERMILL_LOWER = 0x1006,
		/// <summary>0x1007</summary>
		REG_ADRS_PART00_AREA_PERMILL_UPPER = 0x1007,
		/// <summary>0x1008</summary>
		REG_ADRS_PART00_GRIPERR_PERMILL_LOWER = 0x1008,
		/// <summary>0x1009</summary>
		REG_ADRS_PART00_GRIPERR_PERMILL_UPPER = 0x1009,
		/// <summary>0x100A</summary>
		REG_ADRS_PART00_LOW_POWER_GRIP_CURRENT = 0x100A,
		/// <summary>0x100B</summary>
		REG_ADRS_PART00_LOW_POWER_GRIP_TIME = 0x100B,
		/// <summary>0x100C</summary>
		REG_ADRS_PART00_RESERVED12 = 0x100C,
		/// <summary>0x100D</summary>
		REG_ADRS_PART00_RESERVED13 = 0x100D,
		/// <summary>0x100E</summary>
		REG_ADRS_PART00_RESERVED14 = 0x100E,
		/// <summary>0x100F</summary>
		REG_ADRS_PART00_THRESOLD_DEVIATION = 0x100F,
		// ---------------------------------
		/// <summary>0x1100</summary>
		REG_ADRS_PART01_ORDER_PERMILL_POSITION = 0x1100,
		/// <summary>0x1101</summary>
		REG_ADRS_PART01_ORDER_TIME_MILLI_SEC = 0x1101,
		/// <summary>0x1102</summary>
		REG_ADRS_PART01_LIMIT_PERMILL_CURRENT = 0x1102,
		/// <summary>0x1103</summary>
		REG_ADRS_PART01_ORDER_PERMILL_PUSH_POSITION = 0x1103,
		/// <summary>0x1104</summary>
		REG_ADRS_PART01_ORDER_PERMILL_PUSH_SPEED = 0x1104,
		/// <summary>0x1105</summary>
		REG_ADRS_PART01_LIMIT_PERMILL_PUSH_CURRENT = 0x1105,
		/// <summary>0x1106</summary>
		REG_ADRS_PART01_AREA_PERMILL_LOWER = 0x1106,
		/// <summary>0x1107</summary>
		REG_ADRS_PART01_AREA_PERMILL_UPPER = 0x1107,
		/// <summary>0x1108</summary>
		REG_ADRS_PART01_GRIPERR_PERMILL_LOWER = 0x1108,
		/// <summary>0x1109</summary>
		REG_ADRS_PART01_GRIPERR_PERMILL_UPPER = 0x1109,
		/// <summary>0x110A</summary>
		REG_ADRS_PART01_LOW_POWER_GRIP_CURRENT = 0x110A,
		/// <summary>0x110B</summary>
		REG_ADRS_PART01_LOW_POWER_GRIP_TIME = 0x110B,
		/// <summary>0x110C</summary>
		REG_ADRS_PART01_RESERVED12 = 0x110C,
		/// <summary>0x110D</summary>
		REG_ADRS_PART01_RESERVED13 = 0x110D,
		/// <summary>0x110E</summary>
		REG_ADRS_PART01_RESERVED14 = 0x110E,
		/// <summary>0x110F</summary>
		REG_ADRS_PART01_THRESOLD_DEVIATION = 0x110F,
		// ---------------------------------
		/// <summary>0x1200</summary>
		REG_ADRS_PART02_ORDER_PERMILL_POSITION = 0x1200,
		/// <summary>0x1201</summary>
		REG_ADRS_PART02_ORDER_TIME_MILLI_SEC = 0x1201,
		/// <summary>0x1202</summary>
		REG_ADRS_PART02_LIMIT_PERMILL_CURRENT = 0x1202,
		/// <summary>0x1203</summary>
		REG_ADRS_PART02_ORDER_PERMILL_PUSH_POSITION = 0x1203,
		/// <summary>0x1204</summary>
		REG_ADRS_PART02_ORDER_PERMILL_PUSH_SPEED = 0x1204,
		/// <summary>0x1205</summary>
		REG_ADRS_PART02_LIMIT_PERMILL_PUSH_CURRENT = 0x1205,
		/// <summary>0x1206</summary>
		REG_ADRS_PART02_AREA_PERMILL_LOWER = 0x1206,
		/// <summary>0x1207</summary>
		REG_ADRS_PART02_AREA_PERMILL_UPPER = 0x1207,
		/// <summary>0x1208</summary>
		REG_ADRS_PART02_GRIPERR_PERMILL_LOWER = 0x1208,
		/// <summary>0x1209</summary>
		REG_ADRS_PART02_GRIPERR_PERMILL_UPPER = 0x1209,
		/// <summary>0x120A</summary>
		REG_ADRS_PART02_LOW_POWER_GRIP_CURRENT = 0x120A,
		/// <summary>0x120B</summary>
		REG_ADRS_PART02_LOW_POWER_GRIP_TIME = 0x120B,
		/// <summary>0x120C</summary>
		REG_ADRS_PART02_RESERVED12 = 0x120C,
		/// <summary>0x120D</summary>
		REG_ADRS_PART02_RESERVED13 = 0x120D,
		/// <summary>0x120E</summary>
		REG_ADRS_PART02_RESERVED14 = 0x120E,
		/// <summary>0x120F</summary>
		REG_ADRS_PART02_THRESOLD_DEVIATION = 0x120F,
		// ---------------------------------
		/// <summary>0x1300</summary>
		REG_ADRS_PART03_ORDER_PERMILL_POSITION = 0x1300,
		/// <summary>0x1301</summary>
		REG_ADRS_PART03_ORDER_TIME_MILLI_SEC = 0x1301,
		/// <summary>0x1302</summary>
		REG_ADRS_PART03_LIMIT_PERMILL_CURRENT = 0x1302,
		/// <summary>0x1303</summary>
		REG_ADRS_PART03_ORDER_PERMILL_PUSH_POSITION = 0x1303,
		/// <summary>0x1304</summary>
		REG_ADRS_PART03_ORDER_PERMILL_PUSH_SPEED = 0x1304,
		/// <summary>0x1305</summary>
		REG_ADRS_PART03_LIMIT_PERMILL_PUSH_CURRENT = 0x1305,
		/// <summary>0x1306</summary>
		REG_ADRS_PART03_AREA_PERMILL_LOWER = 0x1306,
		/// <summary>0x1307</summary>
		REG_ADRS_PART03_AREA_PERMILL_UPPER = 0x1307,
		/// <summary>0x1308</summary>
		REG_ADRS_PART03_GRIPERR_PERMILL_LOWER = 0x1308,
		/// <summary>0x1309</summary>
		REG_ADRS_PART03_GRIPERR_PERMILL_UPPER = 0x1309,
		/// <summary>0x130A</summary>
		REG_ADRS_PART03_LOW_POWER_GRIP_CURRENT = 0x130A,
		/// <summary>0x130B</summary>
		REG_ADRS_PART03_LOW_POWER_GRIP_TIME = 0x130B,
		/// <summary>0x130C</summary>
		REG_ADRS_PART03_RESERVED12 = 0x130C,
		/// <summary>0x130D</summary>
		REG_ADRS_PART03_RESERVED13 = 0x130D,
		/// <summary>0x130E</summary>
		REG_ADRS_PART03_RESERVED14 = 0x130E,
		/// <summary>0x130F</summary>
		REG_ADRS_PART03_THRESOLD_DEVIATION = 0x130F,
		// ---------------------------------
		/// <summary>0x1400</summary>
		REG_ADRS_PART04_ORDER_PERMILL_POSITION = 0x1400,
		/// <summary>0x1401</summary>
		REG_ADRS_PART04_ORDER_TIME_MILLI_SEC = 0x1401,
		/// <summary>0x1402</summary>
		REG_ADRS_PART04_LIMIT_PERMILL_CURRENT = 0x1402,
		/// <summary>0x1403</summary>
		REG_ADRS_PART04_ORDER_PERMILL_PUSH_POSITION = 0x1403,
		/// <summary>0x1404</summary>
		REG_ADRS_PART04_ORDER_PERMILL_PUSH_SPEED = 0x1404,
		/// <summary>0x1405</summary>
		REG_ADRS_PART04_LIMIT_PERMILL_PUSH_CURRENT = 0x1405,
		/// <summary>0x1406</summary>
		REG_ADRS_PART04_AREA_PERMILL_LOWER = 0x1406,
		/// <summary>0x1407</summary>
		REG_ADRS_PART04_AREA_PERMILL_UPPER = 0x1407,
		/// <summary>0x1408</summary>
		REG_ADRS_PART04_GRIPERR_PERMILL_LOWER = 0x1408,
		/// <summary>0x1409</summary>
		REG_ADRS_PART04_GRIPERR_PERMILL_UPPER = 0x1409,
		/// <summary>0x140A</summary>
		REG_ADRS_PART04_LOW_POWER_GRIP_CURRENT = 0x140A,
		/// <summary>0x140B</summary>
		REG_ADRS_PART04_LOW_POWER_GRIP_TIME = 0x140B,
		/// <summary>0x140C</summary>
		REG_ADRS_PART04_RESERVED12 = 0x140C,
		/// <summary>0x140D</summary>
		REG_ADRS_PART04_RESERVED13 = 0x140D,
		/// <summary>0x140E</summary>
		REG_ADRS_PART04_RESERVED14 = 0x140E,
		/// <summary>0x140F</summary>
		REG_ADRS_PART04_THRESOLD_DEVIATION = 0x140F,
		// ---------------------------------
		/// <summary>0x1500</summary>
		REG_ADRS_PART05_ORDER_PERMILL_POSITION = 0x1500,
		/// <summary>0x1501</summary>
		REG_ADRS_PART05_ORDER_TIME_MILLI_SEC = 0x1501,
		/// <summary>0x1502</summary>
		REG_ADRS_PART05_LIMIT_PERMILL_CURRENT = 0x1502,
		/// <summary>0x1503</summary>
		REG_ADRS_PART05_ORDER_PERMILL_PUSH_POSITION = 0x1503,
		/// <summary>0x1504</summary>
		REG_ADRS_PART05_ORDER_PERMILL_PUSH_SPEED = 0x1504,
		/// <summary>0x1505</summary>
		REG_ADRS_PART05_LIMIT_PERMILL_PUSH_CURRENT = 0x1505,
		/// <summary>0x1506</summary>
		REG_ADRS_PART05_AREA_PERMILL_LOWER = 0x1506,
		/// <summary>0x1507</summary>
		REG_ADRS_PART05_AREA_PERMILL_UPPER = 0x1507,
		/// <summary>0x1508</summary>
		REG_ADRS_PART05_GRIPERR_PERMILL_LOWER = 0x1508,
		/// <summary>0x1509</summary>
		REG_ADRS_PART05_GRIPERR_PERMILL_UPPER = 0x1509,
		/// <summary>0x150A</summary>
		REG_ADRS_PART05_LOW_POWER_GRIP_CURRENT = 0x150A,
		/// <summary>0x150B</summary>
		REG_ADRS_PART05_LOW_POWER_GRIP_TIME = 0x150B,
		/// <summary>0x150C</summary>
		REG_ADRS_PART05_RESERVED12 = 0x150C,
		/// <summary>0x150D</summary>
		REG_ADRS_PART05_RESERVED13 = 0x150D,
		/// <summary>0x150E</summary>
		REG_ADRS_PART05_RESERVED14 = 0x150E,
		/// <summary>0x150F</summary>
		REG_ADRS_PART05_THRESOLD_DEVIATION = 0x150F,
		// ---------------------------------
		/// <summary>0x1600</summary>
		REG_ADRS_PART06_ORDER_PERMILL_POSITION = 0x1600,
		/// <summary>0x1601</summary>
		REG_ADRS_PART06_ORDER_TIME_MILLI_SEC = 0x1601,
		/// <summary>0x1602</summary>
		REG_ADRS_PART06_LIMIT_PERMILL_CURRENT = 0x1602,
		/// <summary>0x1603</summary>
		REG_ADRS_PART06_ORDER_PERMILL_PUSH_POSITION = 0x1603,
		/// <summary>0x1604</summary>
		REG_ADRS_PART06_ORDER_PERMILL_PUSH_SPEED = 0x1604,
		/// <summary>0x1605</summary>
		REG_ADRS_PART06_LIMIT_PERMILL_PUSH_CURRENT = 0x1605,
		/// <summary>0x1606</summary>
		REG_ADRS_PART06_AREA_PERMILL_LOWER = 0x1606,
		/// <summary>0x1607</summary>
		REG_ADRS_PART06_AREA_PERMILL_UPPER = 0x1607,
		/// <summary>0x1608</summary>
		REG_ADRS_PART06_GRIPERR_PERMILL_LOWER = 0x1608,
		/// <summary>0x1609</summary>
		REG_ADRS_PART06_GRIPERR_PERMILL_UPPER = 0x1609,
		/// <summary>0x160A</summary>
		REG_ADRS_PART06_LOW_POWER_GRIP_CURRENT = 0x160A,
		/// <summary>0x160B</summary>
		REG_ADRS_PART06_LOW_POWER_GRIP_TIME = 0x160B,
		/// <summary>0x160C</summary>
		REG_ADRS_PART06_RESERVED12 = 0x160C,
		/// <summary>0x160D</summary>
		REG_ADRS_PART06_RESERVED13 = 0x160D,
		/// <summary>0x160E</summary>
		REG_ADRS_PART06_RESERVED14 = 0x160E,
		/// <summary>0x160F</summary>
		REG_ADRS_PART06_THRESOLD_DEVIATION = 0x160F,
		// ---------------------------------
		/// <summary>0x1700</summary>
		REG_ADRS_PART07_ORDER_PERMILL_POSITION = 0x1700,
		/// <summary>0x1701</summary>
		REG_ADRS_PART07_ORDER_TIME_MILLI_SEC = 0x1701,
		/// <summary>0x1702</summary>
		REG_ADRS_PART07_LIMIT_PERMILL_CURRENT = 0x1702,
		/// <summary>0x1703</summary>
		REG_ADRS_PART07_ORDER_PERMILL_PUSH_POSITION = 0x1703,
		/// <summary>0x1704</summary>
		REG_ADRS_PART07_ORDER_PERMILL_PUSH_SPEED = 0x1704,
		/// <summary>0x1705</summary>
		REG_ADRS_PART07_LIMIT_PERMILL_PUSH_CURRENT = 0x1705,
		/// <summary>0x1706</summary>
		REG_ADRS_PART07_AREA_PERMILL_LOWER = 0x1706,
		/// <summary>0x1707</summary>
		REG_ADRS_PART07_AREA_PERMILL_UPPER = 0x1707,
		/// <summary>0x1708</summary>
		REG_ADRS_PART07_GRIPERR_PERMILL_LOWER = 0x1708,
		/// <summary>0x1709</summary>
		REG_ADRS_PART07_GRIPERR_PERMILL_UPPER = 0x1709,
		/// <summary>0x170A</summary>
		REG_ADRS_PART07_LOW_POWER_GRIP_CURRENT = 0x170A,
		/// <summary>0x170B</summary>
		REG_ADRS_PART07_LOW_POWER_GRIP_TIME = 0x170B,
		/// <summary>0x170C</summary>
		REG_ADRS_PART07_RESERVED12 = 0x170C,
		/// <summary>0x170D</summary>
		REG_ADRS_PART07_RESERVED13 = 0x170D,
		/// <summary>0x170E</summary>
		REG_ADRS_PART07_RESERVED14 = 0x170E,
		/// <summary>0x170F</summary>
		REG_ADRS_PART07_THRESOLD_DEVIATION = 0x170F,
		// ---------------------------------
		/// <summary>0x1800</summary>
		REG_ADRS_PART08_ORDER_PERMILL_POSITION = 0x1800,
		/// <summary>0x1801</summary>
		REG_ADRS_PART08_ORDER_TIME_MILLI_SEC = 0x1801,
		/// <summary>0x1802</summary>
		REG_ADRS_PART08_LIMIT_PERMILL_CURRENT = 0x1802,
		/// <summary>0x1803</summary>
		REG_ADRS_PART08_ORDER_PERMILL_PUSH_POSITION = 0x1803,
		/// <summary>0x1804</summary>
		REG_ADRS_PART08_ORDER_PERMILL_PUSH_SPEED = 0x1804,
		/// <summary>0x1805</summary>
		REG_ADRS_PART08_LIMIT_PERMILL_PUSH_CURRENT = 0x1805,
		/// <summary>0x1806</summary>
		REG_ADRS_PART08_AREA_PERMILL_LOWER = 0x1806,
		/// <summary>0x1807</summary>
		REG_ADRS_PART08_AREA_PERMILL_UPPER = 0x1807,
		/// <summary>0x1808</summary>
		REG_ADRS_PART08_GRIPERR_PERMILL_LOWER = 0x1808,
		/// <summary>0x1809</summary>
		REG_ADRS_PART08_GRIPERR_PERMILL_UPPER = 0x1809,
		/// <summary>0x180A</summary>
		REG_ADRS_PART08_LOW_POWER_GRIP_CURRENT = 0x180A,
		/// <summary>0x180B</summary>
		REG_ADRS_PART08_LOW_POWER_GRIP_TIME = 0x180B,
		/// <summary>0x180C</summary>
		REG_ADRS_PART08_RESERVED12 = 0x180C,
		/// <summary>0x180D</summary>
		REG_ADRS_PART08_RESERVED13 = 0x180D,
		/// <summary>0x180E</summary>
		REG_ADRS_PART08_RESERVED14 = 0x180E,
		/// <summary>0x180F</summary>
		REG_ADRS_PART08_THRESOLD_DEVIATION = 0x180F,
		// ---------------------------------
		/// <summary>0x1900</summary>
		REG_ADRS_PART09_ORDER_PERMILL_POSITION = 0x1900,
		/// <summary>0x1901</summary>
		REG_ADRS_PART09_ORDER_TIME_MILLI_SEC = 0x1901,
		/// <summary>0x1902</summary>
		REG_ADRS_PART09_LIMIT_PERMILL_CURRENT = 0x1902,
		/// <summary>0x1903</summary>
		REG_ADRS_PART09_ORDER_PERMILL_PUSH_POSITION = 0x1903,
		/// <summary>0x1904</summary>
		REG_ADRS_PART09_ORDER_PERMILL_PUSH_SPEED = 0x1904,
		/// <summary>0x1905</summary>
		REG_ADRS_PART09_LIMIT_PERMILL_PUSH_CURRENT = 0x1905,
		/// <summary>0x1906</summary>
		REG_ADRS_PART09_AREA_PERMILL_LOWER = 0x1906,
		/// <summary>0x1907</summary>
		REG_ADRS_PART09_AREA_PERMILL_UPPER = 0x1907,
		/// <summary>0x1908</summary>
		REG_ADRS_PART09_GRIPERR_PERMILL_LOWER = 0x1908,
		/// <summary>0x1909</summary>
		REG_ADRS_PART09_GRIPERR_PERMILL_UPPER = 0x1909,
		/// <summary>0x190A</summary>
		REG_ADRS_PART09_LOW_POWER_GRIP_CURRENT = 0x190A,
		/// <summary>0x190B</summary>
		REG_ADRS_PART09_LOW_POWER_GRIP_TIME = 0x190B,
		/// <summary>0x190C</summary>
		REG_ADRS_PART09_RESERVED12 = 0x190C,
		/// <summary>0x190D</summary>
		REG_ADRS_PART09_RESERVED13 = 0x190D,
		/// <summary>0x190E</summary>
		REG_ADRS_PART09_RESERVED14 = 0x190E,
		/// <summary>0x190F</summary>
		REG_ADRS_PART09_THRESOLD_DEVIATION = 0x190F,
		// ---------------------------------
		/// <summary>0x1A00</summary>
		REG_ADRS_PART10_ORDER_PERMILL_POSITION = 0x1A00,
		/// <summary>0x1A01</summary>
		REG_ADRS_PART10_ORDER_TIME_MILLI_SEC = 0x1A01,
		/// <summary>0x1A02</summary>
		REG_ADRS_PART10_LIMIT_PERMILL_CURRENT = 0x1A02,
		/// <summary>0x1A03</summary>
		REG_ADRS_PART10_ORDER_PERMILL_PUSH_POSITION = 0x1A03,
		/// <summary>0x1A04</summary>
		REG_ADRS_PART10_ORDER_PERMILL_PUSH_SPEED = 0x1A04,
		/// <summary>0x1A05</summary>
		REG_ADRS_PART10_LIMIT_PERMILL_PUSH_CURRENT = 0x1A05,
		/// <summary>0x1A06</summary>
		REG_ADRS_PART10_AREA_PERMILL_LOWER = 0x1A06,
		/// <summary>0x1A07</summary>
		REG_ADRS_PART10_AREA_PERMILL_UPPER = 0x1A07,
		/// <summary>0x1A08</summary>
		REG_ADRS_PART10_GRIPERR_PERMILL_LOWER = 0x1A08,
		/// <summary>0x1A09</summary>
		REG_ADRS_PART10_GRIPERR_PERMILL_UPPER = 0x1A09,
		/// <summary>0x1A0A</summary>
		REG_ADRS_PART10_LOW_POWER_GRIP_CURRENT = 0x1A0A,
		/// <summary>0x1A0B</summary>
		REG_ADRS_PART10_LOW_POWER_GRIP_TIME = 0x1A0B,
		/// <summary>0x1A0C</summary>
		REG_ADRS_PART10_RESERVED12 = 0x1A0C,
		/// <summary>0x1A0D</summary>
		REG_ADRS_PART10_RESERVED13 = 0x1A0D,
		/// <summary>0x1A0E</summary>
		REG_ADRS_PART10_RESERVED14 = 0x1A0E,
		/// <summary>0x1A0F</summary>
		REG_ADRS_PART10_THRESOLD_DEVIATION = 0x1A0F,
		// ---------------------------------
		/// <summary>0x1B00</summary>
		REG_ADRS_PART11_ORDER_PERMILL_POSITION = 0x1B00,
		/// <summary>0x1B01</summary>
		REG_ADRS_PART11_ORDER_TIME_MILLI_SEC = 0x1B01,
		/// <summary>0x1B02</summary>
		REG_ADRS_PART11_LIMIT_PERMILL_CURRENT = 0x1B02,
		/// <summary>0x1B03</summary>
		REG_ADRS_PART11_ORDER_PERMILL_PUSH_POSITION = 0x1B03,
		/// <summary>0x1B04</summary>
		REG_ADRS_PART11_ORDER_PERMILL_PUSH_SPEED = 0x1B04,
		/// <summary>0x1B05</summary>
		REG_ADRS_PART11_LIMIT_PERMILL_PUSH_CURRENT = 0x1B05,
		/// <summary>0x1B06</summary>
		REG_ADRS_PART11_AREA_PERMILL_LOWER = 0x1B06,
		/// <summary>0x1B07</summary>
		REG_ADRS_PART11_AREA_PERMILL_UPPER = 0x1B07,
		/// <summary>0x1B08</summary>
		REG_ADRS_PART11_GRIPERR_PERMILL_LOWER = 0x1B08,
		/// <summary>0x1B09</summary>
		REG_ADRS_PART11_GRIPERR_PERMILL_UPPER = 0x1B09,
		/// <summary>0x1B0A</summary>
		REG_ADRS_PART11_LOW_POWER_GRIP_CURRENT = 0x1B0A,
		/// <summary>0x1B0B</summary>
		REG_ADRS_PART11_LOW_POWER_GRIP_TIME = 0x1B0B,
		/// <summary>0x1B0C</summary>
		REG_ADRS_PART11_RESERVED12 = 0x1B0C,
		/// <summary>0x1B0D</summary>
		REG_ADRS_PART11_RESERVED13 = 0x1B0D,
		/// <summary>0x1B0E</summary>
		REG_ADRS_PART11_RESERVED14 = 0x1B0E,
		/// <summary>0x1B0F</summary>
		REG_ADRS_PART11_THRESOLD_DEVIATION = 0x1B0F,
		// ---------------------------------
		/// <summary>0x1C00</summary>
		REG_ADRS_PART12_ORDER_PERMILL_POSITION = 0x1C00,
		/// <summary>0x1C01</summary>
		REG_ADRS_PART12_ORDER_TIME_MILLI_SEC = 0x1C01,
		/// <summary>0x1C02</summary>
		REG_ADRS_PART12_LIMIT_PERMILL_CURRENT = 0x1C02,
		/// <summary>0x1C03</summary>
		REG_ADRS_PART12_ORDER_PERMILL_PUSH_POSITION = 0x1C03,
		/// <summary>0x1C04</summary>
		REG_ADRS_PART12_ORDER_PERMILL_PUSH_SPEED = 0x1C04,
		/// <summary>0x1C05</summary>
		REG_ADRS_PART12_LIMIT_PERMILL_PUSH_CURRENT = 0x1C05,
		/// <summary>0x1C06</summary>
		REG_ADRS_PART12_AREA_PERMILL_LOWER = 0x1C06,
		/// <summary>0x1C07</summary>
		REG_ADRS_PART12_AREA_PERMILL_UPPER = 0x1C07,
		/// <summary>0x1C08</summary>
		REG_ADRS_PART12_GRIPERR_PERMILL_LOWER = 0x1C08,
		/// <summary>0x1C09</summary>
		REG_ADRS_PART12_GRIPERR_PERMILL_UPPER = 0x1C09,
		/// <summary>0x1C0A</summary>
		REG_ADRS_PART12_LOW_POWER_GRIP_CURRENT = 0x1C0A,
		/// <summary>0x1C0B</summary>
		REG_ADRS_PART12_LOW_POWER_GRIP_TIME = 0x1C0B,
		/// <summary>0x1C0C</summary>
		REG_ADRS_PART12_RESERVED12 = 0x1C0C,
		/// <summary>0x1C0D</summary>
		REG_ADRS_PART12_RESERVED13 = 0x1C0D,
		/// <summary>0x1C0E</summary>
		REG_ADRS_PART12_RESERVED14 = 0x1C0E,
		/// <summary>0x1C0F</summary>
		REG_ADRS_PART12_THRESOLD_DEVIATION = 0x1C0F,
		// ---------------------------------
		/// <summary>0x1D00</summary>
		REG_ADRS_PART13_ORDER_PERMILL_POSITION = 0x1D00,
		/// <summary>0x1D01</summary>
		REG_ADRS_PART13_ORDER_TIME_MILLI_SEC = 0x1D01,
		/// <summary>0x1D02</summary>
		REG_ADRS_PART13_LIMIT_PERMILL_CURRENT = 0x1D02,
		/// <summary>0x1D03</summary>
		REG_ADRS_PART13_ORDER_PERMILL_PUSH_POSITION = 0x1D03,
		/// <summary>0x1D04</summary>
		REG_ADRS_PART13_ORDER_PERMILL_PUSH_SPEED = 0x1D04,
		/// <summary>0x1D05</summary>
		REG_ADRS_PART13_LIMIT_PERMILL_PUSH_CURRENT = 0x1D05,
		/// <summary>0x1D06</summary>
		REG_ADRS_PART13_AREA_PERMILL_LOWER = 0x1D06,
		/// <summary>0x1D07</summary>
		REG_ADRS_PART13_AREA_PERMILL_UPPER = 0x1D07,
		/// <summary>0x1D08</summary>
		REG_ADRS_PART13_GRIPERR_PERMILL_LOWER = 0x1D08,
		/// <summary>0x1D09</summary>
		REG_ADRS_PART13_GRIPERR_PERMILL_UPPER = 0x1D09,
		/// <summary>0x1D0A</summary>
		REG_ADRS_PART13_LOW_POWER_GRIP_CURRENT = 0x1D0A,
		/// <summary>0x1D0B</summary>
		REG_ADRS_PART13_LOW_POWER_GRIP_TIME = 0x1D0B,
		/// <summary>0x1D0C</summary>
		REG_ADRS_PART13_RESERVED12 = 0x1D0C,
		/// <summary>0x1D0D</summary>
		REG_ADRS_PART13_RESERVED13 = 0x1D0D,
		/// <summary>0x1D0E</summary>
		REG_ADRS_PART13_RESERVED14 = 0x1D0E,
		/// <summary>0x1D0F</summary>
		REG_ADRS_PART13_THRESOLD_DEVIATION = 0x1D0F,
		// ---------------------------------
		/// <summary>0x1E00</summary>
		REG_ADRS_PART14_ORDER_PERMILL_POSITION = 0x1E00,
		/// <summary>0x1E01</summary>
		REG_ADRS_PART14_ORDER_TIME_MILLI_SEC = 0x1E01,
		/// <summary>0x1E02</summary>
		REG_ADRS_PART14_LIMIT_PERMILL_CURRENT = 0x1E02,
		/// <summary>0x1E03</summary>
		REG_ADRS_PART14_ORDER_PERMILL_PUSH_POSITION = 0x1E03,
		/// <summary>0x1E04</summary>
		REG_ADRS_PART14_ORDER_PERMILL_PUSH_SPEED = 0x1E04,
		/// <summary>0x1E05</summary>
		REG_ADRS_PART14_LIMIT_PERMILL_PUSH_CURRENT = 0x1E05,
		/// <summary>0x1E06</summary>
		REG_ADRS_PART14_AREA_PERMILL_LOWER = 0x1E06,
		/// <summary>0x1E07</summary>
		REG_ADRS_PART14_AREA_PERMILL_UPPER = 0x1E07,
		/// <summary>0x1E08</summary>
		REG_ADRS_PART14_GRIPERR_PERMILL_LOWER = 0x1E08,
		/// <summary>0x1E09</summary>
		REG_ADRS_PART14_GRIPERR_PERMILL_UPPER = 0x1E09,
		/// <summary>0x1E0A</summary>
		REG_ADRS_PART14_LOW_POWER_GRIP_CURRENT = 0x1E0A,
		/// <summary>0x1E0B</summary>
		REG_ADRS_PART14_LOW_POWER_GRIP_TIME = 0x1E0B,
		/// <summary>0x1E0C</summary>
		REG_ADRS_PART14_RESERVED12 = 0x1E0C,
		/// <summary>0x1E0D</summary>
		REG_ADRS_PART14_RESERVED13 = 0x1E0D,
		/// <summary>0x1E0E</summary>
		REG_ADRS_PART14_RESERVED14 = 0x1E0E,
		/// <summary>0x1E0F</summary>
		REG_ADRS_PART14_THRESOLD_DEVIATION = 0x1E0F,
		// ---------------------------------
		/// <summary>0x1F00</summary>
		REG_ADRS_PART15_ORDER_PERMILL_POSITION = 0x1F00,
		/// <summary>0x1F01</summary>
		REG_ADRS_PART15_ORDER_TIME_MILLI_SEC = 0x1F01,
		/// <summary>0x1F02</summary>
		REG_ADRS_PART15_LIMIT_PERMILL_CURRENT = 0x1F02,
		/// <summary>0x1F03</summary>
		REG_ADRS_PART15_ORDER_PERMILL_PUSH_POSITION = 0x1F03,
		/// <summary>0x1F04</summary>
		REG_ADRS_PART15_ORDER_PERMILL_PUSH_SPEED = 0x1F04,
		/// <summary>0x1F05</summary>
		REG_ADRS_PART15_LIMIT_PERMILL_PUSH_CURRENT = 0x1F05,
		/// <summary>0x1F06</summary>
		REG_ADRS_PART15_AREA_PERMILL_LOWER = 0x1F06,
		/// <summary>0x1F07</summary>
		REG_ADRS_PART15_AREA_PERMILL_UPPER = 0x1F07,
		/// <summary>0x1F08</summary>
		REG_ADRS_PART15_GRIPERR_PERMILL_LOWER = 0x1F08,
		/// <summary>0x1F09</summary>
		REG_ADRS_PART15_GRIPERR_PERMILL_UPPER = 0x1F09,
		/// <summary>0x1F0A</summary>
		REG_ADRS_PART15_LOW_POWER_GRIP_CURRENT = 0x1F0A,
		/// <summary>0x1F0B</summary>
		REG_ADRS_PART15_LOW_POWER_GRIP_TIME = 0x1F0B,
		/// <summary>0x1F0C</summary>
		REG_ADRS_PART15_RESERVED12 = 0x1F0C,
		/// <summary>0x1F0D</summary>
		REG_ADRS_PART15_RESERVED13 = 0x1F0D,
		/// <summary>0x1F0E</summary>
		REG_ADRS_PART15_RESERVED14 = 0x1F0E,
		/// <summary>0x1F0F</summary>
		REG_ADRS_PART15_THRESOLD_DEVIATION = 0x1F0F,
		// ---------------------------------
		/// <summary>0x2400</summary>
		REG_ADRS_HIDDEN_MEMORY00 = 0x2400,
		/// <summary>0x2401</summary>
		REG_ADRS_HIDDEN_MEMORY01 = 0x2401,
		/// <summary>0x2402</summary>
		REG_ADRS_HIDDEN_MEMORY02 = 0x2402,
		/// <summary>0x2403</summary>
		REG_ADRS_HIDDEN_MEMORY03 = 0x2403,
		/// <summary>0x2404</summary>
		REG_ADRS_HIDDEN_MEMORY04 = 0x2404,
		/// <summary>0x2405</summary>
		REG_ADRS_HIDDEN_MEMORY05 = 0x2405,
		/// <summary>0x2406</summary>
		REG_ADRS_HIDDEN_MEMORY06 = 0x2406,
		/// <summary>0x2407</summary>
		REG_ADRS_HIDDEN_MEMORY07 = 0x2407,
		/// <summary>0x2408</summary>
		REG_ADRS_HIDDEN_MEMORY08 = 0x2408,
		/// <summary>0x2409</summary>
		REG_ADRS_HIDDEN_MEMORY09 = 0x2409,
		/// <summary>0x240A</summary>
		REG_ADRS_HIDDEN_MEMORY10 = 0x240A,
		/// <summary>0x240B</summary>
		REG_ADRS_HIDDEN_MEMORY11 = 0x240B,
		/// <summary>0x240C</summary>
		REG_ADRS_HIDDEN_MEMORY12 = 0x240C,
		/// <summary>0x240D</summary>
		REG_ADRS_HIDDEN_MEMORY13 = 0x240D,
		/// <summary>0x240E</summary>
		REG_ADRS_HIDDEN_MEMORY14 = 0x240E,
		/// <summary>0x240F</summary>
		REG_ADRS_HIDDEN_MEMORY15 = 0x240F,
		// ---------------------------------
		/// <summary>0x3000</summary>
		REG_ADRS_DBG_ALARM_BIT_STATUS_H = 0x3000,
		/// <summary>0x3001</summary>
		REG_ADRS_DBG_ALARM_BIT_STATUS_L = 0x3001,
		/// <summary>0x3002</summary>
		REG_ADRS_DBG_WARNING_BIT_STATUS_H = 0x3002,
		/// <summary>0x3003</summary>
		REG_ADRS_DBG_WARNING_BIT_STATUS_L = 0x3003,
		/// <summary>0x3004</summary>
		REG_ADRS_DBG_HAND_STATUS_H = 0x3004,
		/// <summary>0x3005</summary>
		REG_ADRS_DBG_HAND_STATUS_L = 0x3005,
		/// <summary>0x3006</summary>
		REG_ADRS_DBG_HAND_CURRENT_H = 0x3006,
		/// <summary>0x3007</summary>
		REG_ADRS_DBG_HAND_CURRENT_L = 0x3007,
		/// <summary>0x3008</summary>
		REG_ADRS_DBG_HAND_SPEED_H = 0x3008,
		/// <summary>0x3009</summary>
		REG_ADRS_DBG_HAND_SPEED_L = 0x3009,
		/// <summary>0x300A</summary>
		REG_ADRS_DBG_HAND_POSITION_H = 0x300A,
		/// <summary>0x300B</summary>
		REG_ADRS_DBG_HAND_POSITION_L = 0x300B,
		/// <summary>0x300C</summary>
		REG_ADRS_DBG_HAND_POS_ERR_H = 0x300C,
		/// <summary>0x300D</summary>
		REG_ADRS_DBG_HAND_POS_ERR_L = 0x300D,
		/// <summary>0x300E</summary>
		REG_ADRS_DBG_HAND_ORDER_CURRENT_H = 0x300E,
		/// <summary>0x300F</summary>
		REG_ADRS_DBG_HAND_ORDER_CURRENT_L = 0x300F,
		/// <summary>0x3010</summary>
		REG_ADRS_DBG_HAND_ORDER_RESERVE_H = 0x3010,
		/// <summary>0x3011</summary>
		REG_ADRS_DBG_HAND_ORDER_RESERVE_L = 0x3011,
		/// <summary>0x3012</summary>
		REG_ADRS_DBG_HAND_ORDER_POSITION_H = 0x3012,
		/// <summary>0x3013</summary>
		REG_ADRS_DBG_HAND_ORDER_POSITION_L = 0x3013,
		/// <summary>0x3018</summary>
		REG_ADRS_DBG_MOTION_STATE_FREE = 0x3018,
		/// <summary>0x3019</summary>
		REG_ADRS_DBG_MOTION_STATE_HOLD = 0x3019,
		/// <summary>0x301A</summary>
		REG_ADRS_DBG_MOTION_STATE_DRIVE = 0x301A,
		/// <summary>0x301B</summary>
		REG_ADRS_DBG_MOTION_STATE_HOME = 0x301B,
		/// <summary>0x301C</summary>
		REG_ADRS_DBG_MOTION_STATE_RSRV3 = 0x301C,
		/// <summary>0x301D</summary>
		REG_ADRS_DBG_MOTION_STATE_RSRV2 = 0x301D,
		/// <summary>0x301E</summary>
		REG_ADRS_DBG_MOTION_STATE_RSRV1 = 0x301E,
		/// <summary>0x301F</summary>
		REG_ADRS_DBG_MOTION_STATE_RSRV0 = 0x301F,
		/// <summary>0x3020</summary>
		REG_ADRS_DBG_HEAP_TOTAL_H = 0x3020,
		/// <summary>0x3021</summary>
		REG_ADRS_DBG_HEAP_TOTAL_L = 0x3021,
		/// <summary>0x3022</summary>
		REG_ADRS_DBG_HEAP_FREE_H = 0x3022,
		/// <summary>0x3023</summary>
		REG_ADRS_DBG_HEAP_FREE_L = 0x3023,
		/// <summary>0x3024</summary>
		REG_ADRS_DBG_STACK_POINT_H = 0x3024,
		/// <summary>0x3025</summary>
		REG_ADRS_DBG_STACK_POINT_L = 0x3025,
		/// <summary>0x3070</summary>
		REG_ADRS_DBG_FORCE_ALARM = 0x3070,
		/// <summary>0x3071</summary>
		REG_ADRS_DBG_FORCE_ALARM_CLEAR = 0x3071,
		/// <summary>0x3080</summary>
		REG_ADRS_DBG_INPUT_ENABLE = 0x3080,
		/// <summary>0x3081</summary>
		REG_ADRS_DBG_INPUT_PORT1 = 0x3081,
		/// <summary>0x3082</summary>
		REG_ADRS_DBG_INPUT_PORT2 = 0x3082,
		/// <summary>0x3083</summary>
		REG_ADRS_DBG_INPUT_PORT3 = 0x3083,
		/// <summary>0x3084</summary>
		REG_ADRS_DBG_INPUT_PORT4 = 0x3084,
		/// <summary>0x3090</summary>
		REG_ADRS_DBG_OUTPUT_ENABLE = 0x3090,
		/// <summary>0x3091</summary>
		REG_ADRS_DBG_OUTPUT_PORT1 = 0x3091,
		/// <summary>0x3092</summary>
		REG_ADRS_DBG_OUTPUT_PORT2 = 0x3092,
		/// <summary>0x3093</summary>
		REG_ADRS_DBG_OUTPUT_PORT3 = 0x3093,
		/// <summary>0x3094</summary>
		REG_ADRS_DBG_OUTPUT_PORT4 = 0x3094,
		/// <summary>0x3098</summary>
		REG_ADRS_DBG_BLINK_ENABLE = 0x3098,
		/// <summary>0x3099</summary>
		REG_ADRS_DBG_BLINK_LED1 = 0x3099,
		/// <summary>0x309A</summary>
		REG_ADRS_DBG_BLINK_LED2 = 0x309A,
		/// <summary>0x309B</summary>
		REG_ADRS_DBG_BLINK_LED3 = 0x309B,
		/// <summary>0x309C</summary>
		REG_ADRS_DBG_BLINK_LED4 = 0x309C,
		/// <summary>0x30A0</summary>
		REG_ADRS_DBG_VOLT_SENSOR_ENABLE = 0x30A0,
		/// <summary>0x30A1</summary>
		REG_ADRS_DBG_VOLT_SENSOR = 0x30A1,
		/// <summary>0x30A8</summary>
		REG_ADRS_DBG_TEMP_SENSOR_ENABLE = 0x30A8,
		/// <summary>0x30A9</summary>
		REG_ADRS_DBG_TEMP_SENSOR = 0x30A9,
		/// <summary>0x3100</summary>
		REG_ADRS_DBG_OPERATE_HISTORY_COUNT_H = 0x3100,
		/// <summary>0x3101</summary>
		REG_ADRS_DBG_OPERATE_HISTORY_COUNT_L = 0x3101,
		/// <summary>0x3102</summary>
		REG_ADRS_DBG_OPERATE_HISTORY_RSRV1 = 0x3102,
		/// <summary>0x3103</summary>
		REG_ADRS_DBG_OPERATE_HISTORY_RSRV0 = 0x3103,
		/// <summary>0x3104</summary>
		REG_ADRS_DBG_OPERATE_HISTORY_ADRS = 0x3104,
		/// <summary>0x3105</summary>
		REG_ADRS_DBG_OPERATE_HISTORY_INC = 0x3105,
		/// <summary>0x3110</summary>
		REG_ADRS_DBG_EEPROM0 = 0x3110,
		/// <summary>0x3111</summary>
		REG_ADRS_DBG_EEPROM1 = 0x3111,
		/// <summary>0x3112</summary>
		REG_ADRS_DBG_EEPROM2 = 0x3112,
		/// <summary>0x3113</summary>
		REG_ADRS_DBG_EEPROM3 = 0x3113,
		/// <summary>0x3120</summary>
		REG_ADRS_DBG_OPERATE_DRIVE_NUM = 0x3120,
		/// <summary>0x3121</summary>
		REG_ADRS_DBG_OPERATE_DRIVE_NUM_RSRV2 = 0x3121,
		/// <summary>0x3122</summary>
		REG_ADRS_DBG_OPERATE_DRIVE_NUM_RSRV1 = 0x3122,
		/// <summary>0x3123</summary>
		REG_ADRS_DBG_OPERATE_DRIVE_NUM_RSRV0 = 0x3123,
		/// <summary>0x3140</summary>
		REG_ADRS_DBG_PROFILE_SPEED_H = 0x3140,
		/// <summary>0x3141</summary>
		REG_ADRS_DBG_PROFILE_SPEED_L = 0x3141,
		/// <summary>0x3142</summary>
		REG_ADRS_DBG_PROFILE_ACCEL_H = 0x3142,
		/// <summary>0x3143</summary>
		REG_ADRS_DBG_PROFILE_ACCEL_L = 0x3143,
		/// <summary>0x3144</summary>
		REG_ADRS_DBG_PROFILE_DECEL_H = 0x3144,
		/// <summary>0x3145</summary>
		REG_ADRS_DBG_PROFILE_DECEL_L = 0x3145,
		/// <summary>0x3146</summary>
		REG_ADRS_DBG_POS_FULLSTROKE_H = 0x3146,
		/// <summary>0x3147</summary>
		REG_ADRS_DBG_POS_FULLSTROKE_L = 0x3147,
		/// <summary>0x3150</summary>
		REG_ADRS_DBG_MOTOR_GAIN_ENABLE = 0x3150,
		/// <summary>0x3151</summary>
		REG_ADRS_DBG_MOTOR_GAIN_PASS = 0x3151,
		/// <summary>0x3152</summary>
		REG_ADRS_DBG_MOTOR_GAIN_KCP = 0x3152,
		/// <summary>0x3153</summary>
		REG_ADRS_DBG_MOTOR_GAIN_KCI = 0x3153,
		/// <summary>0x3154</summary>
		REG_ADRS_DBG_MOTOR_GAIN_KCD = 0x3154,
		/// <summary>0x3155</summary>
		REG_ADRS_DBG_MOTOR_GAIN_KSP = 0x3155,
		/// <summary>0x3156</summary>
		REG_ADRS_DBG_MOTOR_GAIN_KSI = 0x3156,
		/// <summary>0x3157</summary>
		REG_ADRS_DBG_MOTOR_GAIN_KSD = 0x3157,
		/// <summary>0x3158</summary>
		REG_ADRS_DBG_MOTOR_GAIN_KPP = 0x3158,
		/// <summary>0x3159</summary>
		REG_ADRS_DBG_MOTOR_GAIN_KPI = 0x3159,
		/// <summary>0x315A</summary>
		REG_ADRS_DBG_MOTOR_GAIN_KPD = 0x315A,
		/// <summary>0x315B</summary>
		REG_ADRS_DBG_CURRENT_GAIN_ID_KCP = 0x315B,
		/// <summary>0x315C</summary>
		REG_ADRS_DBG_CURRENT_GAIN_ID_KCI = 0x315C,
		/// <summary>0x315D</summary>
		REG_ADRS_DBG_CURRENT_GAIN_ID_KCD = 0x315D,
		/// <summary>0x315E</summary>
		REG_ADRS_DBG_CURRENT_GAIN_IQ_KCP = 0x315E,
		/// <summary>0x315F</summary>
		REG_ADRS_DBG_CURRENT_GAIN_IQ_KCI = 0x315F,
		/// <summary>0x3160</summary>
		REG_ADRS_DBG_CURRENT_GAIN_IQ_KCD = 0x3160,
		/// <summary>0x3170</summary>
		REG_ADRS_DBG_FORCE_SPEED_ENABLE = 0x3170,
		/// <summary>0x3171</summary>
		REG_ADRS_DBG_FORCE_SPEED_PASS = 0x3171,
		/// <summary>0x3172</summary>
		REG_ADRS_DBG_FORCE_SPEED_RSRV = 0x3172,
		/// <summary>0x3173</summary>
		REG_ADRS_DBG_FORCE_SPEED_TYPE = 0x3173,
		/// <summary>0x3174</summary>
		REG_ADRS_DBG_FORCE_SPEED_H = 0x3174,
		/// <summary>0x3175</summary>
		REG_ADRS_DBG_FORCE_SPEED_L = 0x3175,
		/// <summary>0x3176</summary>
		REG_ADRS_DBG_FORCE_ACCEL_H = 0x3176,
		/// <summary>0x3177</summary>
		REG_ADRS_DBG_FORCE_ACCEL_L = 0x3177,
		/// <summary>0x3178</summary>
		REG_ADRS_DBG_FORCE_DECEL_H = 0x3178,
		/// <summary>0x3179</summary>
		REG_ADRS_DBG_FORCE_DECEL_L = 0x3179,
		/// <summary>0x317A</summary>
		REG_ADRS_DBG_FORCE_BRAKE = 0x317A,
		/// <summary>0x3180</summary>
		REG_ADRS_DBG_POSERR_SELECT_ENABLE = 0x3180,
		/// <summary>0x3300</summary>
		REG_ADRS_DBG_VALUE0 = 0x3300,
		/// <summary>0x3301</summary>
		REG_ADRS_DBG_VALUE1 = 0x3301,
		/// <summary>0x3302</summary>
		REG_ADRS_DBG_VALUE2 = 0x3302,
		/// <summary>0x3303</summary>
		REG_ADRS_DBG_VALUE3 = 0x3303,
		/// <summary>0x3304</summary>
		REG_ADRS_DBG_VALUE4 = 0x3304,
		/// <summary>0x3305</summary>
		REG_ADRS_DBG_VALUE5 = 0x3305,
		/// <summary>0x3306</summary>
		REG_ADRS_DBG_VALUE6 = 0x3306,
		/// <summary>0x3307</summary>
		REG_ADRS_DBG_VALUE7 = 0x3307,
		/// <summary>0x3310</summary>
		REG_ADRS_DBG_AUTODEMO_TIMES_H = 0x3310,
		/// <summary>0x3311</summary>
		REG_ADRS_DBG_AUTODEMO_TIMES_L = 0x3311,
		/// <summary>0x3400</summary>
		REG_ADRS_DBG_EX0_CURRENT_H = 0x3400,
		/// <summary>0x3401</summary>
		REG_ADRS_DBG_EX0_CURRENT_L = 0x3401,
		/// <summary>0x3402</summary>
		REG_ADRS_DBG_EX0_SPEED_H = 0x3402,
		/// <summary>0x3403</summary>
		REG_ADRS_DBG_EX0_SPEED_L = 0x3403,
		/// <summary>0x3404</summary>
		REG_ADRS_DBG_EX0_POSITION_H = 0x3404,
		/// <summary>0x3405</summary>
		REG_ADRS_DBG_EX0_POSITION_L = 0x3405,
		/// <summary>0x3406</summary>
		REG_ADRS_DBG_EX0_POS_ERR_H = 0x3406,
		/// <summary>0x3407</summary>
		REG_ADRS_DBG_EX0_POS_ERR_L = 0x3407,
		/// <summary>0x3408</summary>
		REG_ADRS_DBG_EX0_VOLTAGE = 0x3408,
		/// <summary>0x3409</summary>
		REG_ADRS_DBG_EX0_TEMPERATURE = 0x3409,
		/// <summary>0x340A</summary>
		REG_ADRS_DBG_EX0_ANGLE = 0x340A,
		/// <summary>0x3410</summary>
		REG_ADRS_DBG_EX1_CURRENT = 0x3410,
		/// <summary>0x3411</summary>
		REG_ADRS_DBG_EX1_ORDER_TORQUE = 0x3411,
		/// <summary>0x3412</summary>
		REG_ADRS_DBG_EX1_CURR_SENSOR_A = 0x3412,
		/// <summary>0x3413</summary>
		REG_ADRS_DBG_EX1_CURR_SENSOR_B = 0x3413,
		/// <summary>0x3414</summary>
		REG_ADRS_DBG_EX1_IQ_CONT = 0x3414,
		/// <summary>0x3415</summary>
		REG_ADRS_DBG_EX1_IQ_CONT_P = 0x3415,
		/// <summary>0x3416</summary>
		REG_ADRS_DBG_EX1_IQ_CONT_I = 0x3416,
		/// <summary>0x3417</summary>
		REG_ADRS_DBG_EX1_IQ_CONT_D = 0x3417,
		/// <summary>0x3418</summary>
		REG_ADRS_DBG_EX1_ORDER_VALUE1 = 0x3418,
		/// <summary>0x3419</summary>
		REG_ADRS_DBG_EX1_ORDER_VALUE2 = 0x3419,
		/// <summary>0x3420</summary>
		REG_ADRS_DBG_EX2_CURRENT = 0x3420,
		/// <summary>0x3421</summary>
		REG_ADRS_DBG_EX2_ORDER_SPEED = 0x3421,
		/// <summary>0x3422</summary>
		REG_ADRS_DBG_EX2_MOVE_WIDTH = 0x3422,
		/// <summary>0x3423</summary>
		REG_ADRS_DBG_EX2_DEVIATION = 0x3423,
		/// <summary>0x3424</summary>
		REG_ADRS_DBG_EX2_START_STOP = 0x3424,
		/// <summary>0x3430</summary>
		REG_ADRS_DBG_EX3_TORQUE_RIPPLE = 0x3430,
		// ---------------------------------
		/// <summary>0x3800</summary>
		REG_ADRS_INSPEC_IS_ENABLE = 0x3800,
		/// <summary>0x3801</summary>
		REG_ADRS_INSPEC_PASSCODE = 0x3801,
		/// <summary>0x3808</summary>
		REG_ADRS_INSPEC_HAND_STATUS_H = 0x3808,
		/// <summary>0x3809</summary>
		REG_ADRS_INSPEC_HAND_STATUS_L = 0x3809,
		/// <summary>0x380A</summary>
		REG_ADRS_INSPEC_ALARM_STATUS_H = 0x380A,
		/// <summary>0x380B</summary>
		REG_ADRS_INSPEC_ALARM_STATUS_L = 0x380B,
		/// <summary>0x3810</summary>
		REG_ADRS_INSPEC_INPUT_ENABLE = 0x3810,
		/// <summary>0x3811</summary>
		REG_ADRS_INSPEC_INPUT1 = 0x3811,
		/// <summary>0x3812</summary>
		REG_ADRS_INSPEC_INPUT2 = 0x3812,
		/// <summary>0x3813</summary>
		REG_ADRS_INSPEC_INPUT3 = 0x3813,
		/// <summary>0x3814</summary>
		REG_ADRS_INSPEC_INPUT4 = 0x3814,
		/// <summary>0x3818</summary>
		REG_ADRS_INSPEC_OUTPUT_ENABLE = 0x3818,
		/// <summary>0x3819</summary>
		REG_ADRS_INSPEC_OUTPUT1 = 0x3819,
		/// <summary>0x381A</summary>
		REG_ADRS_INSPEC_OUTPUT2 = 0x381A,
		/// <summary>0x381B</summary>
		REG_ADRS_INSPEC_OUTPUT3 = 0x381B,
		/// <summary>0x381C</summary>
		REG_ADRS_INSPEC_OUTPUT4 = 0x381C,
		/// <summary>0x3820</summary>
		REG_ADRS_INSPEC_LED_ENABLE = 0x3820,
		/// <summary>0x3821</summary>
		REG_ADRS_INSPEC_LED1 = 0x3821,
		/// <summary>0x3822</summary>
		REG_ADRS_INSPEC_LED2 = 0x3822,
		/// <summary>0x3823</summary>
		REG_ADRS_INSPEC_LED3 = 0x3823,
		/// <summary>0x3824</summary>
		REG_ADRS_INSPEC_LED4 = 0x3824,
		/// <summary>0x3828</summary>
		REG_ADRS_INSPEC_MEMORY_INIT = 0x3828,
		/// <summary>0x3829</summary>
		REG_ADRS_INSPEC_MEMORY_ERASE = 0x3829,
		/// <summary>0x3830</summary>
		REG_ADRS_INSPEC_VOLTAGE_ENABLE = 0x3830,
		/// <summary>0x3831</summary>
		REG_ADRS_INSPEC_VOLTAGE1 = 0x3831,
		/// <summary>0x3832</summary>
		REG_ADRS_INSPEC_VOLTAGE2 = 0x3832,
		/// <summary>0x3833</summary>
		REG_ADRS_INSPEC_VOLTAGE3 = 0x3833,
		/// <summary>0x3834</summary>
		REG_ADRS_INSPEC_VOLTAGE4 = 0x3834,
		/// <summary>0x3838</summary>
		REG_ADRS_INSPEC_THERMISTOR_ENABLE = 0x3838,
		/// <summary>0x3839</summary>
		REG_ADRS_INSPEC_THERMISTOR1 = 0x3839,
		/// <summary>0x383A</summary>
		REG_ADRS_INSPEC_THERMISTOR2 = 0x383A,
		/// <summary>0x383B</summary>
		REG_ADRS_INSPEC_THERMISTOR3 = 0x383B,
		/// <summary>0x383C</summary>
		REG_ADRS_INSPEC_THERMISTOR4 = 0x383C,
		/// <summary>0x3840</summary>
		REG_ADRS_INSPEC_MOTOR_ENABLE = 0x3840,
		/// <summary>0x3841</summary>
		REG_ADRS_INSPEC_MOTOR_SELECT = 0x3841,
		/// <summary>0x3842</summary>
		REG_ADRS_INSPEC_MOTOR_HOLD = 0x3842,
		/// <summary>0x3843</summary>
		REG_ADRS_INSPEC_MOTOR_DRIVE = 0x3843,
		/// <summary>0x3848</summary>
		REG_ADRS_INSPEC_MOTOR_CURRENT_H = 0x3848,
		/// <summary>0x3849</summary>
		REG_ADRS_INSPEC_MOTOR_CURRENT_L = 0x3849,
		/// <summary>0x384A</summary>
		REG_ADRS_INSPEC_MOTOR_SPEED_H = 0x384A,
		/// <summary>0x384B</summary>
		REG_ADRS_INSPEC_MOTOR_SPEED_L = 0x384B,
		/// <summary>0x384C</summary>
		REG_ADRS_INSPEC_MOTOR_POSITION_H = 0x384C,
		/// <summary>0x384D</summary>
		REG_ADRS_INSPEC_MOTOR_POSITION_L = 0x384D,
		/// <summary>0x3850</summary>
		REG_ADRS_INSPEC_HAND_MECH_ANGLE = 0x3850,
		/// <summary>0x3851</summary>
		REG_ADRS_INSPEC_HAND_ELEC_ANGLE = 0x3851,
		/// <summary>0x3860</summary>
		REG_ADRS_INSPEC_FIX_HOME_POS = 0x3860,
		// ---------------------------------
		/// <summary>0x4000</summary>
		REG_ADRS_TARGET_POSITION = 0x4000,
		/// <summary>0x4001</summary>
		REG_ADRS_POWER = 0x4001,
		/// <summary>0x4002</summary>
		REG_ADRS_SPEED = 0x4002,
		/// <summary>0x4003</summary>
		REG_ADRS_ACTION = 0x4003,
		/// <summary>0x4004</summary>
		REG_ADRS_CURRENT_POSITION = 0x4004,
		/// <summary>0x4005</summary>
		REG_ADRS_STATUS = 0x4005,
		// ---------------------------------
		/// <summary>0x55AA</summary>
		REG_ADRS_BOOT_LOADER1 = 0x55AA,
		/// <summary>0xA55A</summary>
		REG_ADRS_SYSTEM_RESET = 0xA55A,
		/// <summary>0xA5A5</summary>
		REG_ADRS_BOOT_LOADER2 = 0xA5A5,
		/// <summary>0xAA55</summary>
		REG_ADRS_HAND_MODBUS_APP = 0xAA55,
		// ---------------------------------
		/// <summary>Special Address, Packet Writing ONLY</summary>
		REG_ADRS_TEACH_LIMIT_PERMILL_CURRENT = 0xAAAA,
		/// <summary>Special Address, Packet Writing ONLY</summary>
		REG_ADRS_TEACH_DETECT_FORCE_CYCLE    = 0xAAAB,
		/// <summary>External String Write Window Size</summary>
		REG_ADRS_READ_WRITE_SIZE	= 0xFFFF
		// ---------------------------------
    }
}
