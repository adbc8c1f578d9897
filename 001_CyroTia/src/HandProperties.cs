/*
 * Holds the gripper's communication, digital I/O and eco-mode settings as enum-typed properties,
 * with DisplayName and Category attributes that label and group them for a property grid. The
 * constructor fills in a default set, and HandDataStore writes each property as its integer enum
 * value to CSV and casts the parsed integers back on reading. CheckIOErr validates the four
 * digital port choices against each other.
 */
using System.ComponentModel;

namespace CyroTia
{
    public class HandProperties  
    {
        public enum slaveId //modbus slave id
        {
            ID_1	 = 1,
            ID_2	 = 2,
            ID_3	 = 3,
            ID_4	 = 4,
            ID_5	 = 5,
            ID_6	 = 6,
            ID_7	 = 7,
            ID_8	 = 8,
            ID_9	 = 9,
            ID_10	 = 10,
            ID_11	 = 11,
            ID_12	 = 12,
            ID_13	 = 13,
            ID_14	 = 14,
            ID_15	 = 15,
            ID_16	 = 16,
            ID_17	 = 17,
            ID_18	 = 18,
            ID_19	 = 19,
            ID_20	 = 20,
            ID_21	 = 21,
            ID_22	 = 22,
            ID_23	 = 23,
            ID_24	 = 24,
            ID_25	 = 25,
            ID_26	 = 26,
            ID_27	 = 27,
            ID_28	 = 28,
            ID_29	 = 29,
            ID_30	 = 30,
            ID_31	 = 31
        };
       
        /// <summary>
        /// Values are device codes rather than bit rates, so BR_115200 is stored as 10 and BR_9600
        /// as 6 in the CSV file.
        /// </summary>
        public enum baudRate // baudrate
        {
            BR_9600	  = 6,
            BR_19200	  = 7,
            BR_38400	  = 8,
            BR_57600    	  = 9,
            BR_115200    	  = 10,
            BR_230400    	  = 11
        };
        public enum terminal // terminalMode
        {
            OFF      = 0,
            ON	      = 1
        }
        public enum InputPort
        {
            INPUT_SRVON    = 0,
            INPUT_HOME	  = 1,
            INPUT_DRIVE	  = 2,
            INPUT_STOP	  = 3,
            INPUT_ARST	  = 4,
            INPUT_SEL0	  = 5,
            INPUT_SEL1	  = 6,
            INPUT_SEL2	  = 7
        }

        /// <summary>
        /// A list of Digital communication PORT
        /// </summary>
        public enum IOPort
        {
            /// <summary>
            /// Input values 0 to 7 match the InputPort values of the same name, which lets
            /// CheckIOErr compare the two enums as integers; outputs start at 256, so an output
            /// choice never equals an input port value.
            /// </summary>
            INPUT_SRVON    = 0,		//Input Signals  
            INPUT_HOME	= 1,
            INPUT_DRIVE	= 2,
            INPUT_STOP	    = 3,
            INPUT_ARST	    = 4,
            INPUT_SEL0    	= 5,
            INPUT_SEL1	= 6,
            INPUT_SEL2	    = 7,					
            OUTPUT_SRVON	= 256,		//Output Signals
            OUTPUT_READY	= 257,
            OUTPUT_ALARM	= 258,
            OUTPUT_GRIPERR	= 259,
            OUTPUT_AREA	    = 260
        };
 
    
        /// <summary>
        /// ON/OFF option
        /// </summary>
        public enum Option
        {
            OFF	      = 0,
            ON	      = 1
        }

        //Categories of DGV
        private static string CategoryI_OSetting = "IO Setting";
        private static string CategoryComm       = "Communication";
        private static string CategoryOption   = "Option";

        //Property initialize
        public HandProperties()
        {
            // The defaults pass CheckIOErr: SEL0 is 5, ARST is 4, GRIPERR is 259 and ALARM is 258,
            // all different.
            this.Inputport1 = InputPort.INPUT_SEL0;
            this.Inputport2 = InputPort.INPUT_ARST;
            this.IOport3 = IOPort.OUTPUT_GRIPERR;
            this.IOport4 = IOPort.OUTPUT_ALARM;
            this.Slaveid = slaveId.ID_1;
            this.Terminal = HandProperties.terminal.ON;
            this.Baudrate = baudRate.BR_115200;
            this.EcoMode = Option.ON;

        }

        /// <summary>
        /// DisplayName sets the label a property grid shows, and Category sets the group it is
        /// listed under.
        /// </summary>
        [DisplayName("SlaveID")]
        [Category("Communication")]
        public slaveId Slaveid { get; set; }

        [DisplayName("Baudrate")]
        [Category("Communication")]
        public baudRate Baudrate { get; set; }

        [DisplayName("Terminal")]
        [Category("Communication")]
        public terminal Terminal { get; set; }


        [DisplayName("Digital Input1")]
        [Category("I/O Setting")]
        public InputPort Inputport1 { get; set; }

        [DisplayName("Digital Input2")]
        [Category("I/O Setting")]
        public InputPort Inputport2 { get; set; }

        [DisplayName("Digital Input3/Output3")]
        [Category("I/O Setting")]
        public IOPort IOport3 { get; set; }

        [DisplayName("Digital Input4/Output4")]
        [Category("I/O Setting")]
        public IOPort IOport4 { get; set; }

        [DisplayName("Eco Mode")]
        [Category("Option")]
        public Option EcoMode { get; set; }

        /// <summary>
        /// Check Digital Input/Output port for override
        /// </summary>
        /// <returns></returns>
        public bool CheckIOErr()
        {
            // Counts clashes over all six pairs of the four ports, so the method returns true only
            // when no two ports carry the same signal value.
            int ErrInput=0;
            if (this.Inputport1==this.Inputport2)
            {
                ErrInput++;
            }if ((int)this.Inputport1 == (int)this.IOport3)
            {
                ErrInput++;
            }
            // InputPort and IOPort are different enum types, so pairs across them are compared as
            // int; for example Inputport1 = INPUT_ARST (4) with IOport4 = INPUT_ARST (4) makes the
            // result false.
            if ((int)this.Inputport1 == (int)this.IOport4)
            {
                ErrInput++;
            }
            if ((int)this.Inputport2 == (int)this.IOport3)
            {
                ErrInput++;
            }
            if ((int)this.Inputport2 == (int)this.IOport4)
            {
                ErrInput++;
            }
            if (this.IOport3==this.IOport4)
            {
                ErrInput++;
            }
            if (ErrInput != 0)
            {
                return false;
            }
            return true;
        }




    }

}
