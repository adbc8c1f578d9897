/*
 * Defines plain data holders with public fields for hand status, live and target values, motor and
 * profile data, ROM date, port functions, input states, sensors, PID gains, force-speed settings
 * and a motor rotate test. Only the constructors have code. Most of them seed each field with a
 * sentinel from HandValues or with the MinValue of the field type, so an unfilled field can be
 * found by comparing it with that sentinel. HandStatus and PidGain start at zero and false
 * instead, so a fresh object of either type looks the same as an all-zero reading.
 */
using System;

namespace RobotHandLib
{
    public class HandStatus
    {
        /// <summary>
        /// dataBits holds the raw status word, but the bool fields and numHandMotion are separate
        /// fields, and nothing in this class keeps them in step with dataBits.
        /// </summary>
        public UInt32 dataBits;

        public bool isServoOn;
        public bool isHandReady;
        public bool isAlarm;
        public bool isGripErr;
        public bool isInPos;
        public bool isMemoryReady;
        public bool isInArea;
        public bool isFinishHome;
        public Byte numHandMotion;
        public bool isMotorReady;


        public HandStatus() {
            dataBits = 0;
            isServoOn = false;
            isHandReady = false;
            isAlarm = false;
            isGripErr = false;
            isInPos = false;
            isMemoryReady = false;
            isInArea = false;
            isFinishHome = false;
            numHandMotion = 0;
            isMotorReady = false;
        }


    }

    public class HandCurrentInfo
    {
        /// <summary>
        /// Each field starts at NgShort (-32768), so a comparison such as permillTrq ==
        /// HandValues.NgShort tells whether the object has been filled since construction.
        /// </summary>
        public Int16 permillTrq;
        public Int16 permillSpd;
        public Int16 permillPos;
        public Int16 voltage;
        public Int16 temperature;

        public HandCurrentInfo() {
            permillTrq = HandValues.NgShort;
            permillSpd = HandValues.NgShort;
            permillPos = HandValues.NgShort;
            voltage = HandValues.NgShort;
            temperature = HandValues.NgShort;
        }
    }

    public class HandTargetInfo
    {
        public Int16 permillTrq;
        public Int16 permillSpd;
        public Int16 permillPos;

        public HandTargetInfo() {
            permillTrq = HandValues.NgShort;
            permillSpd = HandValues.NgShort;
            permillPos = HandValues.NgShort;

        }
    }

    public class HandMotorInfo
    {
        /// <summary>
        /// statusBits starts at NgUInt, with all 32 bits set, while the signed fields use
        /// Int32.MinValue, the same value as HandValues.NgInt.
        /// </summary>
        public UInt32 statusBits;
        public Int32 torque;
        public Int32 speed;
        public Int32 position;
        public Int32 posError;

        public HandMotorInfo() {
            statusBits = HandValues.NgUInt;
            torque = Int32.MinValue;
            speed = Int32.MinValue;
            position = Int32.MinValue;
            posError = Int32.MinValue;
        }
    }

    public class HandMotorInfoEx
    {
        /// <summary>
        /// stts is created here, so it is not null after construction; unlike the other fields
        /// here, its flags start at false and zero rather than at a sentinel.
        /// </summary>
        public HandStatus stts;
        public Int32 currAmp;
        public Int32 targAmp;
        public Int32 currPos;
        public Int32 targPos;

        public HandMotorInfoEx() {
            stts = new HandStatus();
            currAmp = Int32.MinValue;
            targAmp = Int32.MinValue;
            currPos = Int32.MinValue;
            targPos = Int32.MinValue;

        }
    }

    public class HandProfileInfo
    {
        /// <summary>
        /// The three Hz fields are unsigned and start at NgUInt, while fullStrokePulse is signed
        /// and starts at Int32.MinValue.
        /// </summary>
        public UInt32 targetHz;
        public UInt32 accelHz;
        public UInt32 decelHz;
        public Int32 fullStrokePulse;

        public HandProfileInfo() {
            targetHz = HandValues.NgUInt;
            accelHz = HandValues.NgUInt;
            decelHz = HandValues.NgUInt;
            fullStrokePulse = Int32.MinValue;
        }
    }

    public class RomDateInfo
    {
        /// <summary>
        /// Each date part is an Int16 that starts at NgShort; a part still at -32768 has not been
        /// filled.
        /// </summary>
        public Int16 year;
        public Int16 month;
        public Int16 day;
        public Int16 hour;
        public Int16 minute;
        public Int16 second;

        public RomDateInfo() {
            year = HandValues.NgShort;
            month = HandValues.NgShort;
            day = HandValues.NgShort;
            hour = HandValues.NgShort;
            minute = HandValues.NgShort;
            second = HandValues.NgShort;
        }
    }

    public class PortFunctionInfo
    {
        /// <summary>
        /// Input function codes run from 0x00 to 0x07 and output codes from 0x100 to 0x104, so the
        /// two sets never share a value, and each code fits the Int16 dio fields.
        /// </summary>
        public const Int16 INPUT_SRVON      = 0x00;
        public const Int16 INPUT_HOME       = 0x01;
        public const Int16 INPUT_DRIVE      = 0x02;
        public const Int16 INPUT_STOP       = 0x03;
        public const Int16 INPUT_ARST       = 0x04;
        public const Int16 INPUT_SEL0       = 0x05;
        public const Int16 INPUT_SEL1       = 0x06;
        public const Int16 INPUT_SEL2       = 0x07;

        public const Int16 OUTPUT_SRVON     = 0x100;
        public const Int16 OUTPUT_READY     = 0x101;
        public const Int16 OUTPUT_ALARM     = 0x102;
        public const Int16 OUTPUT_GRIPERR   = 0x103;
        public const Int16 OUTPUT_AREA      = 0x104;


        public Int16 dio1;
        public Int16 dio2;
        public Int16 dio3;
        public Int16 dio4;

        public PortFunctionInfo() {
            dio1 = HandValues.NgShort;
            dio2 = HandValues.NgShort;
            dio3 = HandValues.NgShort;
            dio4 = HandValues.NgShort;
        }
    }

    public class InputDeviceStatus
    {
        /// <summary>
        /// OFF and ON are 0 and 1, while in1 to in4 start at NgShort, which equals neither, so a
        /// field still at its initial value can be told apart from both states.
        /// </summary>
        public const Int16 OFF = 0x00;
        public const Int16 ON = 0x01;

        public Int16 in1;
        public Int16 in2;
        public Int16 in3;
        public Int16 in4;

        public InputDeviceStatus() {
            in1 = HandValues.NgShort;
            in2 = HandValues.NgShort;
            in3 = HandValues.NgShort;
            in4 = HandValues.NgShort;
        }
    }

    public class HandSensorInfo
    {
        public Int16 sensor0;
        public Int16 sensor1;
        public Int16 sensor2;
        public Int16 sensor3;

        public HandSensorInfo() {
            sensor0 = HandValues.NgShort;
            sensor1 = HandValues.NgShort;
            sensor2 = HandValues.NgShort;
            sensor3 = HandValues.NgShort;
        }
    }

    public class PidGain
    {
        /// <summary>
        /// The gains start at 0 rather than at a sentinel, so a fresh PidGain cannot be told apart
        /// from one filled with zero gains.
        /// </summary>
        public Int16 Kp;
        public Int16 Ki;
        public Int16 Kd;


        public PidGain() {

            Kp = 0;
            Ki = 0;
            Kd = 0;
        }
    }

    public class ForceSpeedValues
    {
        /// <summary>
        /// enable and the three Int32 rates start at sentinels, but type starts at 0, so type alone
        /// does not show whether the object has been filled.
        /// </summary>
        public Int16 enable;
        public Int16 type;
        public Int32 speedPps;
        public Int32 accelRate;
        public Int32 decelRate;

        public ForceSpeedValues() {
            enable = HandValues.NgShort;
            type = 0;
            speedPps = Int32.MinValue;
            accelRate = Int32.MinValue;
            decelRate = Int32.MinValue;
        }
    }


    public class MotorRotateTestValues
    {
        /// <summary>
        /// Each value starts at NgShort, in the same way as the other Int16 holders in this file.
        /// </summary>
        public Int16 currPermill;
        public Int16 spedPermill;
        public Int16 moveWidthPls;
        public Int16 deviation;

        public MotorRotateTestValues() {
            currPermill = HandValues.NgShort;
            spedPermill = HandValues.NgShort;
            moveWidthPls = HandValues.NgShort;
            deviation = HandValues.NgShort;
        }
    }

}
