/*
 * Holds named integer constants for the hand library: one sentinel per integer type at its extreme
 * value, motion IDs 0 to 3, and operation codes, plus a state holder whose four fields start at
 * the unsigned sentinel. Constructors here and in the data classes assign these sentinels before
 * any real value is stored, so a field still equal to one has not been assigned since
 * construction.
 */
using System;

namespace RobotHandLib
{
    public class HandValues
    {
        public const Int32 NgInt = -2147483648;
        public const UInt32 NgUInt = 0xFFFFFFFF;
        public const Int16 NgShort = short.MinValue;
        public const UInt16 NgUShort = 65535;

        public HandValues() {
        }

    }

    public class HandMotionID
    {
        public const byte Free = 0;
        public const byte Hold = 1;
        public const byte Drive = 2;
        public const byte Home = 3;

        public HandMotionID() {
        }
    }

    public class HandMotionState
    { 
        public UInt16 stateFree;
        public UInt16 stateHold;
        public UInt16 stateDrive;
        public UInt16 stateHome;

        public HandMotionState() {
	        stateFree = HandValues.NgUShort;
	        stateHold = HandValues.NgUShort;
	        stateDrive = HandValues.NgUShort;
	        stateHome = HandValues.NgUShort;
        }
    }

    public class HandOperationCode
    {
	    public const int ServoFree = 0;
	    public const int ServoHold = 128;
	    /// <summary>
	    /// StartHand00 to StartHand15 run consecutively from 144 to 159, so the code for point n is
	    /// 144 + n; for example, point 05 is 149.
	    /// </summary>
	    public const int StartHand00 = 144;
	    public const int StartHand01 = 145;
	    public const int StartHand02 = 146;
	    public const int StartHand03 = 147;
	    public const int StartHand04 = 148;
	    public const int StartHand05 = 149;
	    public const int StartHand06 = 150;
	    public const int StartHand07 = 151;
	    public const int StartHand08 = 152;
	    public const int StartHand09 = 153;
	    public const int StartHand10 = 154;
	    public const int StartHand11 = 155;
	    public const int StartHand12 = 156;
	    public const int StartHand13 = 157;
	    public const int StartHand14 = 158;
	    public const int StartHand15 = 159;
	    public const int Stop = 160;
	    public const int HomeReturn = 192;

        public HandOperationCode() {
        }

    }
}
