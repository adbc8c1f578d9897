/*
 * Lists named register addresses as an enum and defines PointParam, a ten-value record for one
 * point that clamps every value as it is set. A PointParam is filled property by property or from
 * a ten-element short array through ReflectParamFromModbusParam. ToModbusArray turns it back into
 * a ten-element short array in the same index order. Position and Time clamp against limits chosen
 * by HandModel at the moment of assignment, so HandModel must be set before them. resetNormal
 * clears the push, area and grip-error values and keeps position, time and torque.
 */
using System;

namespace RobotHandLib
{
	/// <summary>
	/// Addresses come in groups with gaps between them (for example, no member names 24 to 31 or 68
	/// to 255), so the members cannot be walked with a simple increment.
	/// </summary>
	public enum EN_HAND_MODBUS_RD_MAP
	{
		REG_ADRS_PRODUCT_NAME = 0,
		REG_ADRS_MAIN_VERSION = 8,
		REG_ADRS_BOOT_VERSION = 9,
		REG_ADRS_ROMDATE_YEAR = 10,
		REG_ADRS_ROMDATE_MONTH = 11,
		REG_ADRS_ROMDATE_DAY = 12,
		REG_ADRS_ROMDATE_HOUR = 13,
		REG_ADRS_ROMDATE_MINUTE = 14,
		REG_ADRS_ROMDATE_SECOND = 15,

		REG_ADRS_MODBUS_INFO1 = 16,
		REG_ADRS_MODBUS_INFO2 = 17,
		REG_ADRS_MODBUS_INFO3 = 18,
		REG_ADRS_MODBUS_INFO4 = 19,

		REG_ADRS_PRODUCT_INFO1 = 20,
		REG_ADRS_PRODUCT_INFO2 = 21,
		REG_ADRS_PRODUCT_INFO3 = 22,
		REG_ADRS_PRODUCT_INFO4 = 23,

		REG_ADRS_ALARM_BIT_STATUS_H = 32,
		REG_ADRS_ALARM_BIT_STATUS_L = 33,
		REG_ADRS_WARNING_BIT_STATUS_H = 34,
		REG_ADRS_WARNING_BIT_STATUS_L = 35,
		REG_ADRS_HAND_STATUS_H = 36,
		REG_ADRS_HAND_STATUS_L = 37,
		REG_ADRS_HAND_PERMILL_CURRENT = 38,
		REG_ADRS_HAND_PERMILL_SPEED = 39,
		REG_ADRS_HAND_PERMILL_POSITION = 40,
		REG_ADRS_HAND_VOLTAGE = 41,
		REG_ADRS_HAND_TEMPERATURE = 42,
		REG_ADRS_HAND_RESERVED_43 = 43,
		REG_ADRS_HAND_RESERVED_44 = 44,
		REG_ADRS_HAND_MECHANICAL_ANGLE = 45,
		REG_ADRS_HAND_CURRENT_ANGLE = 46,

		REG_ADRS_ORDER_PERMILL_CURRENT = 48,
		REG_ADRS_ORDER_PERMILL_RESERVED = 49,
		REG_ADRS_ORDER_PERMILL_POSITION = 50,

		REG_ADRS_STATUS_INPUT1 = 56,
		REG_ADRS_STATUS_INPUT2 = 57,
		REG_ADRS_STATUS_INPUT3 = 58,
		REG_ADRS_STATUS_INPUT4 = 59,

		REG_ADRS_STATUS_OUTPUT1 = 64,
		REG_ADRS_STATUS_OUTPUT2 = 65,
		REG_ADRS_STATUS_OUTPUT3 = 66,
		REG_ADRS_STATUS_OUTPUT4 = 67,

		REG_ADRS_ORDER_POSITION_MAXIMUM = 256,
		REG_ADRS_ORDER_POSITION_MINIMUM = 257,
		REG_ADRS_ORDER_TIME_MAXIMUM = 258,
		REG_ADRS_ORDER_TIME_MINIMUM = 259,
		REG_ADRS_REDUCT_GEAR_RATIO_MOTOR = 260,
		REG_ADRS_REDUCT_GEAR_RATIO_FINGER = 261,

		REG_ADRS_ALARM_HISTORY00 = 512,
		REG_ADRS_ALARM_HISTORY01 = 513,
		REG_ADRS_ALARM_HISTORY02 = 514,
		REG_ADRS_ALARM_HISTORY03 = 515,
		REG_ADRS_ALARM_HISTORY04 = 516,
		REG_ADRS_ALARM_HISTORY05 = 517,
		REG_ADRS_ALARM_HISTORY06 = 518,
		REG_ADRS_ALARM_HISTORY07 = 519,
		REG_ADRS_ALARM_HISTORY08 = 520,
		REG_ADRS_ALARM_HISTORY09 = 521,
		/// <summary>
		/// REG_ADRS_READ_ONLY_SIZE is 522, one past REG_ADRS_ALARM_HISTORY09; the ten history
		/// entries take 512 to 521.
		/// </summary>
		REG_ADRS_READ_ONLY_SIZE = 522
	}

    public class PointParam {

        /// <summary>
        /// PARAMS sets the length of the array built in ToModbusArray and is the only length
        /// ReflectParamFromModbusParam accepts.
        /// </summary>
        public static readonly int PARAMS = 10;

        /// <summary>
        /// Index is not part of the ten-value array; inside this class it is set only by the
        /// constructor (0xFF, which is 255) and by ReflectParamFromModbusParam.
        /// </summary>
        public int Index { get; set; }
        private int _Position;
        /// <summary>
        /// HandModel is read by the Position and Time setters, but changing HandModel rewrites no
        /// stored value, so values set earlier keep the limits of the old model.
        /// </summary>
        public int HandModel { get; set; }

        public int Position {
            get
            {
                return _Position;
            }
            set
            {
                // Model 0 caps the position at 1000 and any other model at 1100; out-of-range
                // values are clamped, never rejected. For example, with HandModel 1, setting 1200
                // stores 1100 and setting -5 stores 0.
                int handMaxPulse;
                if (HandModel == 0)
                {
                    handMaxPulse = 1000;
                }
                else
                {
                    handMaxPulse = 1100;
                }
                if (value > handMaxPulse)
                {
                    _Position = handMaxPulse;
                }
                else if (value < 0)
                {
                    _Position = 0;
                }
                else
                {
                    _Position = value;
                }
            }
        }

        private int _Time;

        public int Time {
            get
            {
                return _Time;
            }
            set
            {
                // Time is clamped to 250..10000 for model 0 and to 800..10000 for other models.
                // For example, with HandModel 0, setting 100 stores 250; with HandModel 1, setting
                // 500 stores 800.
                int minOpenCloseTime;
                if (HandModel == 0)
                {
                    minOpenCloseTime = 250;
                }
                else
                {
                    minOpenCloseTime = 800;
                }

                if (value > 10000)
                {
                    _Time = 10000;
                }
                else if (value < minOpenCloseTime)
                {
                    _Time = minOpenCloseTime;
                }
                else
                {
                    _Time = value;
                }
            }
        }

        private int _Torque;
        public int Torque {
            get
            {
                return _Torque;
            }
            set
            {
                // Torque, PushSpd, PushTorque, AreaLow, AreaHigh, GripErrorLow and GripErrorHigh
                // all clamp to 0..1000 in this same way, whatever the HandModel.
                if (value > 1000)
                {
                    _Torque = 1000;
                }
                else if (value < 0)
                {
                    _Torque = 0;
                }
                else
                {
                    _Torque = value;
                }
            }
        }

        private int _PushPos;

        public int PushPosition {
            get
            {
                return _PushPos;
            }
            set
            {
                // PushPosition is the only value here that may be negative; it is clamped to
                // -1000..1000, so -1500 stores -1000.
                if (value > 1000)
                {
                    _PushPos = 1000;
                }
                else if (value < -1000)
                {
                    _PushPos = -1000;
                }
                else
                {
                    _PushPos = value;
                }
            }
        }

        private int _PushSpd;

        public int PushSpd {
            get
            {
                return _PushSpd;
            }
            set
            {
                if (value > 1000)
                {
                    _PushSpd = 1000;
                }
                else if (value < 0)
                {
                    _PushSpd = 0;
                }
                else
                {
                    _PushSpd = value;
                }
            }
        }

        private int _PushTrq;

        public int PushTorque {
            get
            {
                return _PushTrq;
            }
            set
            {
                if (value > 1000)
                {
                    _PushTrq = 1000;
                }
                else if (value < 0)
                {
                    _PushTrq = 0;
                }
                else
                {
                    _PushTrq = value;
                }
            }
        }

        private int _AreaLow;

        public int AreaLow {
            get
            {
                return _AreaLow;
            }
            set
            {
                if (value > 1000)
                {
                    _AreaLow = 1000;
                }
                else if (value < 0)
                {
                    _AreaLow = 0;
                }
                else
                {
                    _AreaLow = value;
                }
            }
        }

        private int _AreaHigh;

        public int AreaHigh {
            get
            {
                return _AreaHigh;
            }
            set
            {
                // AreaLow and AreaHigh are clamped separately, and nothing keeps AreaLow at or
                // below AreaHigh; the same holds for the two grip-error bounds.
                if (value > 1000)
                {
                    _AreaHigh = 1000;
                }
                else if (value < 0)
                {
                    _AreaHigh = 0;
                }
                else
                {
                    _AreaHigh = value;
                }
            }
        }

        private int _GripLow;

        public int GripErrorLow {
            get
            {
                return _GripLow;
            }
            set
            {
                if (value > 1000)
                {
                    _GripLow = 1000;
                }
                else if (value < 0)
                {
                    _GripLow = 0;
                }
                else
                {
                    _GripLow = value;
                }
            }
        }

        private int _GripHigh;

        public int GripErrorHigh {
            get
            {
                return _GripHigh;
            }
            set
            {
                if (value > 1000)
                {
                    _GripHigh = 1000;
                }
                else if (value < 0)
                {
                    _GripHigh = 0;
                }
                else
                {
                    _GripHigh = value;
                }
            }
        }


        private int _MoveNum;

        public int MoveNum {
            get
            {
                return _MoveNum;
            }
            set
            {
                // MoveNum is clamped to -1..7, and -1 is the constructor's value; ToModbusArray
                // does not write it and ReflectParamFromModbusParam does not read it.
                if (value > 7)
                {
                    _MoveNum = 7;
                }
                else if (value < -1)
                {
                    _MoveNum = -1;
                }
                else
                {
                    _MoveNum = value;
                }
            }
        }

        /// <summary>
        /// Each value goes through its setter while HandModel is still at its default 0, so Time =
        /// 0 is raised to 250 and a new object starts with Time 250, not 0. The later HandModel = 0
        /// changes nothing.
        /// </summary>
        public PointParam() {
            Index = 0xFF;
            Position = 0x00;
            Time = 0x00;
            Torque = 0x00;
            PushPosition = 0x00;
            PushSpd = 0x00;
            PushTorque = 0x00;
            AreaLow = 0x00;
            AreaHigh = 0x00;
            GripErrorLow = 0x00;
            GripErrorHigh = 0x00;
            MoveNum = -1;
            HandModel = 0;
        }

        public void ReflectParamFromModbusParam(int index, short[] param) {
            // An array of any length other than PARAMS is ignored without error and leaves every
            // property as it was; a null array throws NullReferenceException when Length is read.
            if (param.Length != PARAMS) return;

            // HandModel is not set here, so Position and Time clamp against the model the object
            // already has; set HandModel first. Every element goes through its setter, so param[2]
            // = 1500 becomes Torque 1000.
            Index = index;
            Position = param[0];
            Time = param[1];
            Torque = param[2];
            PushPosition = param[3];
            PushSpd = param[4];
            PushTorque = param[5];
            AreaLow = param[6];
            AreaHigh = param[7];
            GripErrorLow = param[8];
            GripErrorHigh = param[9];
        }

        public short[] ToModbusArray() {

            // Element order matches ReflectParamFromModbusParam, so a round trip keeps each
            // clamped value. The casts to short lose nothing because every setter clamps to
            // between -1000 and 10000.
            short[] data = new short[PARAMS];
            data[0] = (short)this.Position;
            data[1] = (short)this.Time;
            data[2] = (short)this.Torque;
            data[3] = (short)this.PushPosition;
            data[4] = (short)this.PushSpd;
            data[5] = (short)this.PushTorque;
            data[6] = (short)this.AreaLow;
            data[7] = (short)this.AreaHigh;
            data[8] = (short)this.GripErrorLow;
            data[9] = (short)this.GripErrorHigh;

            return data;
        }

        /// <summary>
        /// Being virtual, this can be overridden; this version zeroes the push, area and grip-error
        /// values and leaves Index, Position, Time, Torque, MoveNum and HandModel unchanged.
        /// </summary>
        public virtual void resetNormal() {
            PushPosition = 0;
            PushSpd = 0;
            PushTorque = 0;
            AreaLow = 0;
            AreaHigh = 0;
            GripErrorLow = 0;
            GripErrorHigh = 0;
        }
    }
}
