/*
 * Wraps one Modbus RTU serial link to a hand controller and turns each device function into a
 * method that writes or reads fixed register addresses. Most public methods build a small short[]
 * buffer, take a start address from the read/write or read-only register map, add any per-position
 * or per-channel offset, and pass through private guards that refuse to send while the port is
 * closed. Reads report failure through sentinel values such as short.MinValue, int.MinValue,
 * UInt16.MaxValue or zero, or through a bool with out parameters. 32-bit quantities are rebuilt
 * from two registers, high word first. Open or Start must succeed before any other call can reach
 * the device, and every request made here is addressed to the slave number held in ID.
 */
using System;
using System.Text;
using CommonLib.Modbus;

namespace RobotHandLib
{
    /// <summary>
    /// Holds one RTU link and one slave address. Each device operation below turns its arguments
    /// into register writes, or turns register reads into typed results, with no state kept between
    /// calls other than the link and ID.
    /// </summary>
    public class HandComm
    {
        /// <summary>
        /// Slave address for every request this class sends. The constructor sets it to 1, and
        /// SetSlaveID changes only the device's register, so after renumbering a device this
        /// property must be set to the new number before later calls reach it.
        /// </summary>
        public byte ID { get; set; }

        /// <summary>
        /// The single link shared by every method. Its open state is what the private read/write
        /// guards test, and its status string and exception byte are what GetErrString and
        /// GetExceptionCode hand back.
        /// </summary>
        ModbusRTU modbus = new ModbusRTU();

        /// <summary>
        /// Only picks the default slave address; no port is opened until Open or Start is called.
        /// </summary>
        public HandComm()
        {
            this.ID = 1;
        }

        public bool IsOpen()
        {
            return modbus.isOpen();
        }

        /// <summary>
        /// Loads the stored port name and baud rate from the settings file and hands them to Start,
        /// so the result is Start's result: false when the port cannot be opened or when the slave
        /// does not answer the probe read.
        /// </summary>
        public bool Open()
        {
            Communication.CommPortSetting stored = Communication.CommPortSettingStorage.Read("commport.xml");
            return this.Start(stored.ComPort, stored.Baudrate);
        }
        /// <summary>
        /// Same as Stop. A false result means either that the port was not open or that closing it
        /// failed.
        /// </summary>
        public bool Close()
        {
            return this.Stop();
        }

        /// <summary>
        /// Opens the port with 8 data bits, even parity and one stop bit, then checks that a slave
        /// answers at ID by reading its one slave-ID holding register. It returns true only when
        /// both steps succeed.
        /// </summary>
        public bool Start(string comm, int baudrate)
        {
            // Parityは何でも良い
            bool status = modbus.Open(comm, baudrate, 8, System.IO.Ports.Parity.Even, System.IO.Ports.StopBits.One);
            // A port that cannot be opened ends the call here, before any request goes out.
            if (!status)
            {
                return false;
            }

            short[] rxData = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SLAVE_ID;
            UInt16 length = 1;

            // The probe calls the link directly rather than the guarded ReadHoldingRegister, and
            // the value read is thrown away; only the success of the round trip counts. When the
            // probe fails the port is left open, IsOpen then reports true, and Stop is what closes
            // it.
            status = modbus.ReadHoldingRegister(ID, start, length, ref rxData);
            if (!status)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Closes the link only when it is open. A closed port yields false, so the result cannot
        /// tell "already closed" apart from a close that failed.
        /// </summary>
        public bool Stop()
        {
            if (modbus.isOpen())
            {
                return modbus.Close();
            }
            return false;
        }

        /// <summary>
        /// Passes through the link's status string so a caller can look at it after a false return
        /// or a sentinel value. Neither this string nor the exception byte below is reset by
        /// anything in this class.
        /// </summary>
        public string GetErrString()
        {
            return modbus.modbusStatus;
        }
        public byte GetExceptionCode()
        {
            return modbus.mRecvException;
        }


        #region 1.1. Modbus Function
        /// <summary>
        /// WriteMultipleRegisterを呼ぶだけ。WriteSingleRegisterは回避。
        /// </summary>
        /// <param name="address"></param>
        /// <param name="start"></param>
        /// <param name="registers"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        bool WriteRegister(byte address, UInt16 start, UInt16 registers, short[] values)
        {
            // Because of this routing, every method that calls WriteRegister issues a
            // multiple-register write even for a single register. Methods that must use the
            // single-register call, such as SetServoOn or SaveMemory, call WriteSingleRegister
            // directly instead.
            return this.WriteMultipleRegister(address, start, registers, values);
        }
        /// <summary>
        /// Sends one register through the link's single-register call. It refuses a closed port and
        /// any count other than 1, and only values[0] is sent, so any further elements of the array
        /// are ignored.
        /// </summary>
        bool WriteSingleRegister(byte address, UInt16 start, UInt16 registers, short[] values)
        {
            if (!modbus.isOpen())
            {
                return false;
            }
            // The count argument exists only to be checked. For example,
            // debug_WriteSingleRegister(start, 2, data) returns false without any traffic on the
            // line.
            if (registers != 1)
            {
                return false;
            }
            // values must hold at least one element; an empty array would throw
            // IndexOutOfRangeException here, after the port and count checks have passed.
            return modbus.WriteSingleRegister(address, start, values[0]);
        }
        /// <summary>
        /// Guarded multiple-register write: a closed port gives false, otherwise the count and
        /// array go to the link unchanged and its result is returned.
        /// </summary>
        bool WriteMultipleRegister(byte address, UInt16 start, UInt16 registers, short[] values)
        {
            if (!modbus.isOpen())
            {
                return false;
            }

            return modbus.WriteMultipleRegister(address, start, registers, values);
        }
        /// <summary>
        /// Guarded input-register read into the caller's buffer. The request is addressed to the ID
        /// property, and the buffer must already be sized for the number of registers asked for.
        /// </summary>
        bool ReadInputRegister(byte address, UInt16 start, UInt16 registers, ref short[] values)
        {
            if (!modbus.isOpen())
            {
                // On a closed port the caller's array reference is replaced with null. The getters
                // in this class only index their buffer inside the success branch, so they never
                // touch the null; outside callers of the debug wrappers must do the same.
                values = null;
                return false;
            }

            return modbus.ReadInputRegister(ID, start, registers, ref values);
        }
        /// <summary>
        /// Same guard and null-on-closed rule as ReadInputRegister, but for holding registers. This
        /// is also how the read/write parameter, debug and inspection areas are read back.
        /// </summary>
        bool ReadHoldingRegister(byte address, UInt16 start, UInt16 registers, ref short[] values)
        {
            if (!modbus.isOpen())
            {
                values = null;
                return false;
            }

            return modbus.ReadHoldingRegister(ID, start, registers, ref values);
        }
        #endregion 1.1.

        #region 1.2. Drive Method
        /// <summary>
        /// 手先部(Num=0)の目標位置指令を行います。
        /// </summary>
        /// <param name="pos">手先位置指令 (0-1000)[ﾊﾟｰﾐﾙ]</param>
        /// <param name="power">目標推力[パーミル]</param>
        /// <param name="speed">出力最大速度+方向[パーミル]</param>
        public bool Move(int pos, int power, int speed)
        {
            // Builds a four-register block written from address 0: position, power and speed, each
            // narrowed to 16 bits by the short cast, then a fixed 1 in the fourth register. All
            // four go out in one multiple-register request.
            short[] data = new short[4];
            data[0] = (short)pos;
            data[1] = (short)power;
            data[2] = (short)speed;
            // The fourth value is always 1 whatever the arguments are; only the first three
            // registers change from call to call.
            data[3] = 1;

            return WriteRegister(ID, 0, 4, data);
        }
        #endregion 1.2.

        #region 1.3. Manager Function Method
        /// <summary>
        /// 手先機器保守用強制書込コードを行います。
        /// </summary>
        public void SetBootLoader()
        {
            // Writes a single 0 to the boot-loader register through WriteRegister.
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_BOOT_LOADER2;
            data[0] = 0;

            // The bool result is dropped, so the caller gets no sign of whether the write reached
            // the device.
            WriteRegister(ID, start, 1, data);
        }
        /// <remarks>
        /// 実行後は、通信断になります。
        /// 数秒待って再接続してください。
        /// </remarks>
        public void SetSystemReset()
        {
            // Same single-zero write as SetBootLoader, aimed at the reset register, with the
            // result likewise discarded.
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SYSTEM_RESET;
            data[0] = 0;

            WriteRegister(ID, start, 1, data);
        }
        /// <summary>
        /// 強制サーボOn/Offを行います。
        /// </summary>
        /// <param name="isOn"></param>
        /// <returns></returns>
        public bool SetServoOn(bool isOn)
        {
            // SetStartHome, SetStartHandDrive, SetStopHandDrive and SelectTeachingMotion also
            // write into this same operation register. Each of them is therefore just a different
            // code written to one address, and the code alone decides what the device is asked to
            // do.
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_OPERATION;  //!< サーボＯｎ処理レジ
            // isOn false selects ServoFree and isOn true selects ServoHold; the negation puts the
            // false case first in the conditional.
            data[0] = (short)(!isOn ? HandOperationCode.ServoFree : HandOperationCode.ServoHold);

            return WriteSingleRegister(ID, start, 1, data);
        }
        /// <summary>
        /// 原点復帰実行します。
        /// </summary>
        /// <returns></returns>
        public bool SetStartHome()
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_OPERATION;  //!< サーボＯｎ処理レジ
            data[0] = HandOperationCode.HomeReturn;

            // The count passed is data.Length, which is 1 here, so WriteSingleRegister's
            // exactly-one check passes for these one-element commands.
            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 手先位置独立指令を行います。
        /// </summary>
        /// <param name="num">0-15</param>
        /// <returns></returns>
        public bool SetStartHandDrive(int num)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_OPERATION;  //!< サーボＯｎ処理レジ
            // The command code is StartHand00 plus num, so num 5 sends StartHand00 + 5. num is not
            // range-checked here, and the sum is cast to short before it is sent.
            data[0] = (short)(HandOperationCode.StartHand00 + num);

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 駆動停止を行います。
        /// </summary>
        /// <returns></returns>
        public bool SetStopHandDrive()
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_OPERATION;  //!< サーボＯｎ処理レジ
            data[0] = HandOperationCode.Stop;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 手先BCP値を直接教示します。
        /// </summary>
        /// <param name="ena"></param>
        /// <returns></returns>
        public bool SelectTeachingMotion(bool ena)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_OPERATION;  //!< サーボＯｎ処理レジ
            // The code is 0x00D0 when ena is false and 0x00D1 when ena is true; the increment
            // below is the only difference between the two cases.
            int code = 0x00D0;
            if (ena)
            {
                code++;
            }
            data[0] = (short)code;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }

        /// <summary>
        /// 手先位置独立指令を行います。
        /// </summary>
        /// <returns></returns>
        public bool StorePositionDirectTeach(short num)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_POSITION_TEACHING;
            // num becomes the register value as is. It is not an address offset, unlike the
            // per-position parameter methods that add num * 0x100 to the address.
            data[0] = num;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// データ保存処理を行います。
        /// </summary>
        /// <returns></returns>
        public bool SaveMemory(short id)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_EEPROM;
            // The id argument is written unchanged as the register value; nothing here checks it
            // against a list of allowed values.
            data[0] = id;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// プロテクトデータ解除を行います。
        /// </summary>
        /// <param name="code">解除コード</param>
        /// <returns></returns>
        public bool RemoveProtectData(short code)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_UNPROTECT_DATA;
            data[0] = code;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        #endregion 1.3.

        #region 1.4. Parameter Method
        #region 1.4.1. 共通パラメータ
        /// <summary>
        /// Communication Number Parameter
        /// </summary>
        /// <param name="id">slave address (1-16)</param>
        /// <returns></returns>
        public bool SetSlaveID(short id)
        {
            // Writes the new number into the device's slave-ID register while still addressing the
            // old ID. The ID property is left as it was, so later calls keep using the old address
            // until the caller updates it.
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SLAVE_ID;
            data[0] = id;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// Communication Number Parameter
        /// </summary>
        /// <returns>slave address (1-16)</returns>
        public short GetSlaveID()
        {
            // short.MinValue marks failure. A register that really holds 0x8000 reads back as the
            // same value, so the result alone cannot show whether the read worked; the other
            // single-register getters share this rule.
            short id = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SLAVE_ID;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                id = data[0];
            }
            return id;
        }

        /// <summary>
        /// Communication Baudrate Parameter
        /// </summary>
        /// <param name="id">2400-115200[kbps](2400:2400[bps],426400:257600[bps],115200:115200[bps])</param>
        /// <returns></returns>
        public bool SetBaudrateID(short id)
        {
            // Only the device register is written. The local link keeps its current baud rate, so
            // the PC side stays on its old setting until Start is called again with a matching
            // rate.
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_BAUDRATE;
            data[0] = id;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// Communication Baudrate Parameter
        /// </summary>
        /// <returns>2400-115200[kbps](2400:2400[bps],426400:257600[bps],115200:115200[bps])</returns>
        public short GetBaudrateID()
        {
            short id = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_BAUDRATE;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                id = data[0];
            }
            return id;
        }

        /// <summary>
        /// 通信終端抵抗ONパラメータ
        /// </summary>
        /// <param name="onOff">制御無し/ON固定</param>
        /// <returns></returns>
        public bool SetTerminalRegistorOn(short onOff)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_TERMINATE_REGISTOR;
            data[0] = onOff;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 通信終端抵抗ONパラメータ
        /// </summary>
        /// <returns>制御無し/ON固定</returns>
        public short GetTerminalRegistorOn()
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_TERMINATE_REGISTOR;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// 最大出力トルク/最大駆動速度
        /// </summary>
        /// <returns></returns>
        public bool GetSystemLimit(out short trq, out short spd)
        {
            // Both outs are preset to short.MinValue so they have a value on every path and read
            // as failure if the read below does not succeed.
            trq = short.MinValue;
            spd = short.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_LIMIT_PERMILL_CURRENT;
            // One two-register read starting at the torque-limit register fills torque from the
            // first word and speed from the second.
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                trq = data[0];
                spd = data[1];
                return true;
            }
            return false;
        }
        /// <summary>
        /// 最大出力トルク[パーミル]
        /// </summary>
        /// <returns></returns>
        public bool SetSystemTorqueLimit(short permill)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_LIMIT_PERMILL_CURRENT;
            data[0] = permill;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 最大出力トルク[パーミル]
        /// </summary>
        /// <returns></returns>
        public short GetSystemTorqueLimit()
        {
            short perm = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_LIMIT_PERMILL_CURRENT;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                perm = data[0];
            }
            return perm;
        }
        /// <summary>
        /// 最大駆動速度[パーミル]
        /// </summary>
        /// <returns></returns>
        public bool SetSystemSpeedLimit(short permill)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_LIMIT_PERMILL_SPEED;
            data[0] = permill;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 最大駆動速度[パーミル]
        /// </summary>
        /// <returns></returns>
        public short GetSystemSpeedLimit()
        {
            short perm = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_LIMIT_PERMILL_SPEED;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                perm = data[0];
            }
            return perm;
        }

        /// <summary>
        /// 原点ｵﾌｾｯﾄﾊﾟｰﾐﾙ(TP)=Set+機構定数(rFull)
        /// </summary>
        /// <param name="permill"></param>
        /// <returns></returns>
        public bool SetHomePositionOffset(short permill)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_OFFSET_HOME_POS;
            data[0] = permill;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 原点ｵﾌｾｯﾄﾊﾟｰﾐﾙ(TP)=Set+機構定数(rFull)
        /// </summary>
        /// <returns></returns>
        public short GetHomePositionOffset()
        {
            short perm = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_OFFSET_HOME_POS;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                perm = data[0];
            }
            return perm;
        }

        /// <summary>
        /// 電源投入時到達位置復帰ﾊﾟﾗﾒｰﾀ
        /// </summary>
        /// <param name="onOff"></param>
        /// <returns></returns>
        public bool SetPowerOnHomeReturnEnable(short onOff)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_POWER_ON_HOME_RETURN;
            data[0] = onOff;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 電源投入時到達位置復帰ﾊﾟﾗﾒｰﾀ
        /// </summary>
        /// <returns></returns>
        public short GetPowerOnHomeReturnEnable()
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_POWER_ON_HOME_RETURN;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// Port機能割り当て方法
        /// </summary>
        /// <param name="port">1-4</param>
        /// <param name="id">0:無割り当て/1:DIN割り当て/2:DOUT割り当て</param>
        /// <returns></returns>
        public bool SetPortFuncInfo(UInt16 port, short id)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_FUNCTION_PORT1;
            // Ports are numbered 1 to 4, and any other number is rejected before any traffic.
            if (port < 1 || port > 4)
            {
                return false;
            }
            // The four port registers are consecutive offsets from port 1, so port 3 writes to
            // FUNCTION_PORT1 + 2.
            start += (UInt16)(port - 1);
            data[0] = id;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// Port機能割り当て方法
        /// </summary>
        /// <returns>0:無割り当て/1:DIN割り当て/2:DOUT割り当て</returns>
        public PortFunctionInfo GetPortFuncInfo()
        {
            // Fills dio1 to dio4 from one four-register read starting at port 1. On failure the
            // freshly built PortFunctionInfo is returned unchanged, so its starting values cannot
            // be told apart from a real reply.
            PortFunctionInfo ret = new PortFunctionInfo();
            short[] data = new short[4];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_FUNCTION_PORT1;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret.dio1 = data[0];
                ret.dio2 = data[1];
                ret.dio3 = data[2];
                ret.dio4 = data[3];
            }
            return ret;
        }

        /// <returns>指定内容</returns>
        public short GetParamCommon(int index)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SLAVE_ID;
            UInt16 last = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_FUNCTION_PORT4;
            // index is an offset from the slave-ID register: index 0 reads the slave ID, index 1
            // the next register, and so on up to the port-4 function register.
            UInt16 read = (UInt16)(start + index);
            // Any address past the port-4 register returns short.MinValue without a request. The
            // sum is cast to UInt16 before this test, so a negative index wraps to a large address
            // and is rejected, while a sum above 0xFFFF wraps back to a low address.
            if (read > last)
            {
                return ret;
            }
            if (ReadHoldingRegister(ID, read, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        #endregion 1.4.1.

        #region 1.4.2. 原点復帰パラメータ
        /// <summary>
        /// 原点復帰方向ﾊﾟﾗﾒｰﾀ
        /// </summary>
        /// <param name="permill"></param>
        /// <returns></returns>
        public bool SetHomeReturnDirection(short dirc)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_DIRECTION;
            data[0] = dirc;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 原点復帰方向ﾊﾟﾗﾒｰﾀ
        /// </summary>
        /// <returns></returns>
        public short GetHomeReturnDirection()
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_DIRECTION;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// 原点復帰速度ﾊﾟﾗﾒｰﾀ[パーミル] 0-1000
        /// </summary>
        /// <param name="permill"></param>
        /// <returns></returns>
        public bool SetHomeReturnOrderSpeed(short permill)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_ORDER_PERMILL_SPEED;
            data[0] = permill;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 原点復帰速度ﾊﾟﾗﾒｰﾀ[パーミル] 0-1000
        /// </summary>
        /// <returns></returns>
        public short GetHomeReturnOrderSpeed()
        {
            short perm = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_ORDER_PERMILL_SPEED;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                perm = data[0];
            }
            return perm;
        }

        /// <summary>
        /// 原点復帰加速度ﾊﾟﾗﾒｰﾀ[パーミル] 0-1000
        /// </summary>
        /// <param name="permill"></param>
        /// <returns></returns>
        public bool SetHomeReturnOrderAccel(short permill)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_ORDER_PERMILL_ACCEL;
            data[0] = permill;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 原点復帰加速度ﾊﾟﾗﾒｰﾀ[パーミル] 0-1000
        /// </summary>
        /// <returns></returns>
        public short GetHomeReturnOrderAccel()
        {
            short perm = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_ORDER_PERMILL_ACCEL;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                perm = data[0];
            }
            return perm;
        }

        /// <summary>
        /// 原点復帰ﾄﾙｸﾘﾐｯﾄﾊﾟﾗﾒｰﾀ
        /// </summary>
        /// <param name="permill">パーミル[入力差異後同じ]</param>
        public bool SetHomeReturnLimitTorque(short permill)
        {
            // Sets only the forward limit. The reverse limit keeps its current value until
            // SetHomeReturnLimitTorqueReverse is called.
            return this.SetHomeReturnLimitTorqueForward(permill);
        }
        /// <summary>
        /// ﾄﾙｸﾘﾐｯﾄ前[パーミル]
        /// </summary>
        /// <returns></returns>
        public bool SetHomeReturnLimitTorqueForward(short permill)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_LIMIT_PERMILL_CURRENT_FWD;
            data[0] = permill;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// ﾄﾙｸﾘﾐｯﾄ後[パーミル]
        /// </summary>
        /// <returns></returns>
        public bool SetHomeReturnLimitTorqueReverse(short permill)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_LIMIT_PERMILL_CURRENT_REV;
            data[0] = permill;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }

        /// <summary>
        /// ﾄﾙｸﾘﾐｯﾄ前[パーミル]
        /// </summary>
        /// <returns></returns>
        public short GetHomeReturnLimitTorque()
        {
            // Reads only the forward register, matching what SetHomeReturnLimitTorque writes.
            return this.GetHomeReturnLimitTorqueForward();
        }
        /// <summary>
        /// ﾄﾙｸﾘﾐｯﾄ前[パーミル]
        /// </summary>
        /// <returns></returns>
        public short GetHomeReturnLimitTorqueForward()
        {
            short perm = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_LIMIT_PERMILL_CURRENT_FWD;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                perm = data[0];
            }
            return perm;
        }
        /// <summary>
        /// ﾄﾙｸﾘﾐｯﾄ後[パーミル]
        /// </summary>
        /// <returns></returns>
        public short GetHomeReturnLimitTorqueReverse()
        {
            short perm = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_LIMIT_PERMILL_CURRENT_REV;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                perm = data[0];
            }
            return perm;
        }

        /// <returns>指定内容</returns>
        public short GetParamHomeReturn(int index)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_DIRECTION;
            UInt16 last = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HOME_LIMIT_PERMILL_CURRENT_REV;
            // Same windowed single read as GetParamCommon, with the window running from the
            // home-direction register up to the reverse torque-limit register.
            UInt16 read = (UInt16)(start + index);
            if (read > last)
            {
                return ret;
            }
            if (ReadHoldingRegister(ID, read, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        #endregion 1.4.2.

        #region 1.4.3. 手先教示モーションパラメータ
        /// <returns>指定内容</returns>
        public short GetParamTeachingMotion(int index)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_TEACH_LIMIT_PERMILL_CURRENT;
            UInt16 last = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_TEACH_DETECT_FORCE_CYCLE;
            // Same windowed read again, here over the teaching-motion parameters, from the
            // teaching current limit up to the force-detection cycle register.
            UInt16 read = (UInt16)(start + index);
            if (read > last)
            {
                return ret;
            }
            if (ReadHoldingRegister(ID, read, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        #endregion 1.4.3.

        #region 1.4.4 保護機能パラメータ
        /// <summary>
        /// サーボＯｎ／Ｏｆｆ機能（異常な過電圧を検出するかどうかを選択）
        /// </summary>
        /// <param name="onOff"></param>
        /// <returns></returns>
        public bool SetServoOnOffOverVolt(short onOff)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SERVO_OVERVOLT;
            data[0] = onOff;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <returns>onOff</returns>
        public short GetServoOnOffOverVolt()
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SERVO_OVERVOLT;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// サーボＯｎ／Ｏｆｆ機能（異常な不足電圧を検出するかどうかを選択）
        /// </summary>
        /// <param name="onOff"></param>
        /// <returns></returns>
        public bool SetServoOnOffLowVolt(short onOff)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SERVO_LOWVOLT;
            data[0] = onOff;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <returns>onOff</returns>
        public short GetServoOnOffLowVolt()
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SERVO_LOWVOLT;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// サーボＯｎ／Ｏｆｆ機能（モータ及び駆動回路の温度を監視する場合）
        /// </summary>
        /// <param name="onOff"></param>
        /// <returns></returns>
        public bool SetServoOnOffOverHeat(short onOff)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SERVO_OVERHEAT;
            data[0] = onOff;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <returns>onOff</returns>
        public short GetServoOnOffOverHeat()
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SERVO_OVERHEAT;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// 過負荷防止機能パラメータ(1)チャタリングがないか監視する時間
        /// </summary>
        /// <param name="msec"></param>
        /// <returns></returns>
        public bool SetParamHandTorqueDownMilliSecond(int msec)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_TORQUE_DOWN_MILLI_SECOND;
            // msec is narrowed to short, so values above 32767 are sent as their low 16 bits:
            // 40000 (0x9C40) goes out as -25536, with the same bit pattern.
            data[0] = (short)msec;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 過負荷防止機能パラメータ(1)チャタリングがないか監視する時間
        /// </summary>
        /// <returns></returns>
        public int GetParamHandTorqueDownMilliSecond()
        {
            int ret = int.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_TORQUE_DOWN_MILLI_SECOND;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // Returned as int but filled from a short, so a register above 0x7FFF reads back
                // negative: the 40000 written above comes back as -25536. int.MinValue is the
                // failure value.
                ret = data[0];
            }
            return ret;
        }
        /// <summary>
        /// 過負荷防止機能パラメータ(1)チャタリングがないか監視する電流
        /// </summary>
        /// <param name="trq"></param>
        /// <returns></returns>
        public bool SetParamHandTorqueDownCurrent(int trq)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_TORQUE_DOWN_CURRENT;
            data[0] = (short)trq;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 過負荷防止機能パラメータ(1)チャタリングがないか監視する電流
        /// </summary>
        /// <returns></returns>
        public int GetParamHandTorqueDownCurrent()
        {
            int ret = int.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_TORQUE_DOWN_CURRENT;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// 過負荷防止機能パラメータ(2)加速時に過電流検出する電流
        /// </summary>
        /// <param name="trq"></param>
        /// <returns></returns>
        public bool SetParamHandHighPowerStartCurrent(int trq)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HIGH_POWER_START_TORQUE;
            data[0] = (short)trq;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 過負荷防止機能パラメータ(2)加速時に過電流検出する電流
        /// </summary>
        /// <returns></returns>
        public int GetParamHandHighPowerStartCurrent()
        {
            int ret = int.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HIGH_POWER_START_TORQUE;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <summary>
        /// 過負荷防止機能パラメータ(2)加速時に過電流検出する時間
        /// </summary>
        /// <param name="msec"></param>
        /// <returns></returns>
        public bool SetParamHandHighPowerStartMilliSecond(int msec)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HIGH_POWER_START_MSEC;
            data[0] = (short)msec;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 過負荷防止機能パラメータ(2)加速時に過電流検出する時間
        /// </summary>
        /// <returns></returns>
        public int GetParamHandHighPowerStartMilliSecond()
        {
            int ret = int.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HIGH_POWER_START_MSEC;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <returns>指定内容</returns>
        public short GetParamProtection(int index)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_SERVO_OVERVOLT;
            UInt16 last = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HIGH_POWER_START_MSEC;
            UInt16 read = (UInt16)(start + index);
            if (read > last)
            {
                return ret;
            }
            if (ReadHoldingRegister(ID, read, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        #endregion 1.4.4.
        #region 1.4.5. 手先部x位置1（先頭データアドレス：1000＋0x100*0[#1X000]）
        /// <summary>
        /// 
        /// </summary>
        /// <param name="num">0-15</param>
        /// <param name="pos">ﾊﾟｰﾐﾙ 0-1000</param>
        /// <param name="trq">把持制動力[パーミル]</param>
        /// <param name="time">待機時間[ミリ秒]</param>
        /// <returns></returns>
        public bool SetParamHandOrder(int num, int pos, int time, int trq)
        {
            short[] data = new short[3];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_PERMILL_POSITION;
            // Each of the 16 positions owns a register block 0x100 apart, so num 3 writes at the
            // position-0 address plus 0x300. num is not range-checked here.
            start += (UInt16)(num * 0x100);
            data[0] = (short)pos;
            data[1] = (short)time;
            data[2] = (short)trq;

            // Position, time and torque go out in one three-register request, in that register
            // order, each narrowed to short.
            return WriteMultipleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 位置１の全設定値を設定します。
        /// </summary>
        /// <param name="num">0-15</param>
        public bool SetParamHandOrder(int num, HandParamPart param)
        {
            short[] data = new short[10];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_PERMILL_POSITION;
            start += (UInt16)(num * 0x100);

            // The ten fields are written in HandParamPart's field order, starting at the block's
            // position register. A pushInWidth of 65535 is cast to -1 but keeps the 0xFFFF bit
            // pattern on the line.
            data[0] = (short)param.positionPermill;
            data[1] = (short)param.timeMilliSec;
            data[2] = (short)param.torquePermill;
            data[3] = (short)param.pushInWidth;
            data[4] = (short)param.pushInSpeed;
            data[5] = (short)param.pushInTorque;
            data[6] = (short)param.areaLower;
            data[7] = (short)param.areaUpper;
            data[8] = (short)param.gerrLower;
            data[9] = (short)param.gerrUpper;

            return WriteMultipleRegister(ID, start, (UInt16)data.Length, data);
        }

        /// <summary>
        /// 手先部X位置制動力[パーミル]
        /// </summary>
        /// <param name="n"></param>
        /// <param name="pow"></param>
        /// <returns></returns>
        public bool SetParamHandLimitTorquePermill(int num, int pow)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_LIMIT_PERMILL_CURRENT;
            // Same per-position offset as the other position setters, but aimed at the block's
            // limit-current register, and sent as a single-register write.
            start += (UInt16)(num * 0x100);
            data[0] = (short)pow;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 手先部X位置制動力[パーミル]
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public int GetParamHandLimitTorquePermill(int num)
        {
            int ret = int.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_LIMIT_PERMILL_CURRENT;
            start += (UInt16)(num * 0x100);
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// 手先部X位置位置[パーミル]
        /// </summary>
        /// <param name="n">X番号 0-15</param>
        /// <param name="pos">ﾊﾟｰﾐﾙ 0-1000</param>
        /// <returns></returns>
        public bool SetParamHandOrderPositionPermill(int num, int pos)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_PERMILL_POSITION;	//pos
            start += (UInt16)(num * 0x100);
            data[0] = (short)pos;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 手先部X位置位置[パーミル]
        /// </summary>
        /// <param name="n">X番号 0-15</param>
        /// <returns>ﾊﾟｰﾐﾙ 0-1000</returns>
        public int GetParamHandOrderPositionPermill(int num)
        {
            int ret = int.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_PERMILL_POSITION;	//pos
            start += (UInt16)(num * 0x100);
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <summary>
        /// 手先部X位置時間[パーミル]設定処理機能
        /// </summary>
        /// <param name="n">X番号 0-15</param>
        /// <param name="msec">0-ms</param>
        /// <returns></returns>
        public bool SetParamHandOrderTimeMsec(int num, int msec)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_TIME_MILLI_SEC;
            start += (UInt16)(num * 0x100);
            data[0] = (short)msec;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 手先部X位置時間[パーミル]設定処理機能
        /// </summary>
        /// <param name="n">X番号 0-15</param>
        /// <returns>0-ms</returns>
        public int GetParamHandOrderTimeMsec(int num)
        {
            int ret = int.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_TIME_MILLI_SEC;
            start += (UInt16)(num * 0x100);
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// 手先押付駆動時の値設定処理機能
        /// </summary>
        /// <param name="n">0-15</param>
        /// <param name="move">移動量幅[ﾊﾟﾙｽ] 0-65535</param>
        /// <param name="spd">押付速度[パーミル] 0-1000</param>
        /// <param name="trq">押付制動力[パーミル] 0-1000</param>
        /// <returns></returns>
        public bool SetParamHandPushDrive(int num, int move, int spd, int trq)
        {
            short[] data = new short[3];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_PERMILL_PUSH_POSITION;
            start += (UInt16)(num * 0x100);
            data[0] = (short)move;
            data[1] = (short)spd;
            data[2] = (short)trq;

            // Move width, push speed and push torque sit in three consecutive registers of the
            // block and go out through WriteRegister as one multiple-register request.
            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 手先押付駆動時の値設定処理機能
        /// </summary>
        /// <param name="n">0-15</param>
        /// <param name="move">移動量幅[ﾊﾟﾙｽ] 0-65535</param>
        /// <param name="spd">押付速度[パーミル] 0-1000</param>
        /// <param name="trq">押付制動力[パーミル] 0-1000</param>
        public bool GetParamHandPushDrive(int num, out int move, out int spd, out int trq)
        {
            short[] data = new short[3];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_PERMILL_PUSH_POSITION;
            start += (UInt16)(num * 0x100);
            // Reads the same three registers back. Each is sign-extended from short, so a stored
            // width of 65535 comes back as -1 rather than 65535.
            bool ret = ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data);
            if (ret)
            {
                move = data[0];
                spd = data[1];
                trq = data[2];
            }
            else
            {
                // On failure every out is set to int.MinValue, so all outs are assigned on both
                // paths and callers see a recognisable failure value.
                move = int.MinValue;
                spd = int.MinValue;
                trq = int.MinValue;
            }
            return ret;
        }

        /// <summary>
        /// 把持異常範囲の設定値設定処理機能
        /// </summary>
        /// <param name="n">0-15</param>
        /// <param name="lower">下限値[ﾊﾟﾙｽ] ±20767</param>
        /// <param name="upper">上限値[ﾊﾟﾙｽ] ±20767</param>
        /// <returns></returns>
        public bool SetParamHandGripError(int num, int lower, int upper)
        {
            short[] data = new short[2];
            // Lower and upper limits share one two-register write. Neither value is compared with
            // the other here, so a lower limit above the upper one is sent as given.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_GRIPERR_PERMILL_LOWER;
            start += (UInt16)(num * 0x100);
            data[0] = (short)lower;
            data[1] = (short)upper;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// Mirror of SetParamHandGripError: one two-register read of lower then upper, with both
        /// outs set to int.MinValue on failure.
        /// </summary>
        public bool GetParamHandGripError(int num, out int lower, out int upper)
        {
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_GRIPERR_PERMILL_LOWER;
            start += (UInt16)(num * 0x100);
            bool ret = ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data);
            if (ret)
            {
                lower = data[0];
                upper = data[1];
            }
            else
            {
                lower = int.MinValue;
                upper = int.MinValue;
            }
            return ret;
        }

        /// <summary>
        /// 手先部X位置出力範囲下限ﾊﾟｰﾐﾙ値；mm x1000/65535
        /// </summary>
        /// <param name="n">0-15</param>
        /// <param name="lower">下限値[パーミル] 0-1000</param>
        /// <param name="upper">上限値[パーミル] 0-1000</param>
        public bool SetParamHandAreaOutput(int num, int lower, int upper)
        {
            short[] data = new short[2];
            // Output-area lower and upper limits share one two-register write at the block's area
            // register, following the same per-position offset as the other setters.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_AREA_PERMILL_LOWER;
            start += (UInt16)(num * 0x100);
            data[0] = (short)lower;
            data[1] = (short)upper;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="n">0-15</param>
        /// <param name="lower">下限値[パーミル] 0-1000</param>
        /// <param name="upper">上限値[パーミル] 0-1000</param>
        public bool GetParamHandAreaOutput(int num, out int lower, out int upper)
        {
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_AREA_PERMILL_LOWER;
            start += (UInt16)(num * 0x100);
            // The result of the read decides the outs directly: success copies both words, failure
            // sets both to int.MinValue.
            bool ret = ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data);
            if (ret)
            {
                lower = data[0];
                upper = data[1];
            }
            else
            {
                lower = int.MinValue;
                upper = int.MinValue;
            }
            return ret;
        }

        /// <summary>
        /// 手先位置偏差[パルス]
        /// </summary>
        /// <param name="n">0-15</param>
        /// <param name="pls">パルス幅 0-65535</param>
        public bool SetParamHandDeviation(int num, int pls)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_THRESOLD_DEVIATION;
            start += (UInt16)(num * 0x100);
            // pls is documented as 0-65535 but narrowed to short, so 65535 goes out as 0xFFFF and
            // GetParamHandDeviation returns it as -1.
            data[0] = (short)pls;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 手先位置偏差[パルス]
        /// </summary>
        /// <param name="n">0-15</param>
        public int GetParamHandDeviation(int num)
        {
            int ret = int.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_THRESOLD_DEVIATION;
            start += (UInt16)(num * 0x100);
            // The single deviation register of the chosen block is read and sign-extended into an
            // int, with int.MinValue on failure.
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <summary>
        /// 手先把持制御弱モード力[パーミル]
        /// </summary>
        /// <param name="n">0-15</param>
        /// <param name="pow">力[パーミル] 0-1000</param>
        /// <param name="msec">時間[ms] 0-65535</param>
        public bool SetParamHandLowPowerGripTorquePermill(int num, int pow, int msec)
        {
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_LOW_POWER_GRIP_CURRENT;
            start += (UInt16)(num * 0x100);
            data[0] = (short)pow;
            data[1] = (short)msec;

            // Force and time sit in two consecutive registers of the position block and are
            // written together in one request.
            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// 手先把持制御弱モード力[パーミル]
        /// </summary>
        /// <param name="n">0-15</param>
        /// <param name="pow">力[パーミル] 0-1000</param>
        /// <param name="msec">時間[ms] 0-65535</param>
        public bool GetParamHandLowPowerGripTorquePermill(int num, out int pow, out int msec)
        {
            // The outs are preset before the read, so the early false return leaves both at
            // int.MinValue.
            pow = int.MinValue;
            msec = int.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_LOW_POWER_GRIP_CURRENT;
            start += (UInt16)(num * 0x100);
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                pow = data[0];
                msec = data[1];
                return true;
            }
            return false;
        }
        #endregion 1.4.5.
        #region 1.4.6. 共通
        /// <returns>指定内容</returns>
        public short GetParamPartialDrive(int part, int index)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_PERMILL_POSITION;
            UInt16 last = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_THRESOLD_DEVIATION;
            UInt16 read = 0x0000;
            // Both ends of the window move by the same part offset, so the window covers the same
            // span inside each position block. part 2 with index 3, for example, reads the
            // position-0 address + 0x200 + 3, provided that does not pass the shifted deviation
            // register.
            start += (UInt16)(part * 0x100);
            last += (UInt16)(part * 0x100);
            read = (UInt16)(start + index);
            if (read > last)
            {
                return ret;
            }
            if (ReadHoldingRegister(ID, read, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        public PointParam GetPointParam(int num)
        {
            // Returns null both for num 16 or above and for a failed read, so a null result alone
            // does not say which happened.
            if (num >= 16)
            {
                return null;
            }

            PointParam p = new PointParam();
            short[] data = new short[PointParam.PARAMS];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_PERMILL_POSITION;
            start += (UInt16)(num * 0x100);
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // PointParam.PARAMS registers from the start of the block are handed, with num, to
                // ReflectParamFromModbusParam, which fills the object before it is returned.
                p.ReflectParamFromModbusParam(num, data);
                return p;
            }
            return null;
        }
        public bool SetPointParam(int num, PointParam p)
        {
            if (num >= 16)
            {
                return false;
            }

            // The array from ToModbusArray decides how many registers are written, starting at the
            // position register of the chosen block; only numbers below 16 reach this point.
            short[] data = p.ToModbusArray();
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_PART00_ORDER_PERMILL_POSITION;
            start += (UInt16)(num * 0x100);
            if (!WriteMultipleRegister(ID, start, (UInt16)data.Length, data))
            {
                return false;
            }

            return true;
        }
        #endregion 1.4.6.
        #endregion 1.4.

        #region 1.5. Status
        /// <returns>ACSII string</returns>
        public string GetProductName()
        {
            byte[] reg = new byte[16];
            short[] data = new short[8];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_PRODUCT_NAME;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // Each of the eight registers yields two bytes, high byte first: a register
                // holding 0x1234 becomes byte 0x12 then byte 0x34.
                for (int i = 0; i < 8; ++i)
                {
                    reg[i * 2] = (byte)((data[i] >> 8) & 0x00FF);
                    reg[i * 2 + 1] = (byte)((data[i]) & 0x00FF);
                }
            }
            // If the read failed, the 16-byte buffer is still all zero and the result is sixteen
            // NUL characters. Trailing NULs are not trimmed in either case.
            return System.Text.Encoding.ASCII.GetString(reg);
        }
        /// <returns>メインｿﾌﾄのﾊﾞｰｼﾞｮﾝ番号(主に本体のRev.番号)</returns>
        public int GetMainVersion()
        {
            int ret = int.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_MAIN_VERSION;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <returns>ブートのﾊﾞｰｼﾞｮﾝ番号(主にFULL Set化のRev.番号)</returns>
        public int GetBootVersion()
        {
            return 0;	// N/A
        }
        /// <returns>ファームウェア書込日</returns>
        public RomDateInfo GetRomDate()
        {
            RomDateInfo ret = new RomDateInfo();
            // Six consecutive input registers map to year, month, day, hour, minute and second in
            // that order. On failure the freshly built RomDateInfo comes back unchanged.
            short[] data = new short[6];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_ROMDATE_YEAR;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret.year = data[0];
                ret.month = data[1];
                ret.day = data[2];
                ret.hour = data[3];
                ret.minute = data[4];
                ret.second = data[5];
            }
            return ret;
        }
        /// <param name="num">製品特種情報の1バイト目が1になります。</param>
        /// <returns>
        /// 製品特種情報の1バイト目が1になります。<para/>
        /// 15-8:特種 <para/>
        /// 7-0: 社内管理番号
        /// </returns>
        public UInt16 GetProductInfo(int num)
        {
            UInt16 ret = UInt16.MaxValue;
            short[] data = new short[1];
            // num is 1-based: num 1 reads PRODUCT_INFO1 and num 2 the register after it. The enum
            // is offset before the cast to UInt16.
            UInt16 start = (UInt16)(EN_HAND_MODBUS_RD_MAP.REG_ADRS_PRODUCT_INFO1 + num - 1);
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // The raw 16 bits are returned, so a register holding -1 gives 0xFFFF, which
                // equals the UInt16.MaxValue failure value.
                ret = (UInt16)data[0];
            }

            return ret;
        }
        /// <param name="num"></param>
        /// <returns></returns>
        public short GetAdditionalSpecInfo(int num)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            // Also 1-based, counted from the fixed input address 0x0100, so num 1 reads 0x0100 and
            // num 4 reads 0x0103.
            UInt16 start = (UInt16)(0x0100 + num - 1);
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }

            return ret;
        }
        #endregion 1.5.

        #region 1.6. State
        /// <summary>
        /// アラーム履歴クリアを行います。
        /// </summary>
        /// <returns></returns>
        public bool ClearAlarm()
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_RESET_ALARM;
            data[0] = 0;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <returns>alarm bits</returns>
        public UInt32 GetAlarm()
        {
            // UInt32.MaxValue marks failure. A device reporting every alarm bit set would give the
            // same value.
            UInt32 ret = UInt32.MaxValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_ALARM_BIT_STATUS_H;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // Each register is cast to UInt16 before use so the sign is not extended: with
                // data[0] = 0x0001 and data[1] = -32768 (0x8000), the result is 0x00018000, with
                // no 0xFFFF spilling into the top half.
                ret = (UInt32)((UInt16)data[0] << 16);
                ret += (UInt16)data[1];
            }
            return ret;
        }
        /// <returns></returns>
        public HandStatus GetHandStatus()
        {
            HandStatus ret = new HandStatus();
            short[] data = new short[2];
            // The two status registers are joined high word first, then single bits set the flags:
            // bit 0 servo on, bit 1 ready, bit 2 alarm, bit 3 grip error, bit 4 in position, bit 5
            // memory ready, bit 6 in area, bit 7 home finished, bit 12 motor ready.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_STATUS_H;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret.dataBits = ((UInt32)((UInt16)data[0] << 16));
                ret.dataBits += (UInt16)data[1];
            }

            // Flags are only ever set to true, never cleared, so their false values come from
            // HandStatus itself. After a failed read, the flags decode whatever dataBits the new
            // object started with.
            if ((ret.dataBits & 0x00000001) != 0)
                ret.isServoOn = true;
            if ((ret.dataBits & 0x00000002) != 0)
                ret.isHandReady = true;
            if ((ret.dataBits & 0x00000004) != 0)
                ret.isAlarm = true;
            if ((ret.dataBits & 0x00000008) != 0)
                ret.isGripErr = true;
            if ((ret.dataBits & 0x00000010) != 0)
                ret.isInPos = true;
            if ((ret.dataBits & 0x00000020) != 0)
                ret.isMemoryReady = true;
            if ((ret.dataBits & 0x00000040) != 0)
                ret.isInArea = true;
            if ((ret.dataBits & 0x00000080) != 0)
                ret.isFinishHome = true;
            if ((ret.dataBits & 0x00001000) != 0)
                ret.isMotorReady = true;

            // Bits 8 to 11 hold the motion number: dataBits 0x00000312 gives numHandMotion 3, with
            // ready (0x2) and in position (0x10) also set.
            ret.numHandMotion = (byte)((ret.dataBits & 0x00000F00) >> 8);

            return ret;
        }

        /// <returns></returns>
        public Int32 GetCurTrqPermill()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_PERMILL_CURRENT;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <returns>Nm[x10**-3]</returns>
        public Int32 GetCurTrq()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HAND_CURRENT_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // The 32-bit value is rebuilt from the debug holding area, high word first, as a
                // signed int: registers 0xFFFF and 0xFFFE give -2. A real reading of 0x80000000
                // would equal the Int32.MinValue failure value.
                ret = ((UInt16)data[0] << 16) + (UInt16)data[1];
            }
            return ret;
        }
        /// <returns></returns>
        public Int32 GetCurSpdPermill()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_PERMILL_SPEED;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <returns>rpm x10**-3</returns>
        public Int32 GetCurSpd()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HAND_SPEED_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // Same high-first signed join as GetCurTrq, over the debug speed pair; GetCurPos
                // and GetPulseDeviation follow the same pattern over their own pairs.
                ret = ((UInt16)data[0] << 16) + (UInt16)data[1];
            }
            return ret;
        }
        /// <returns></returns>
        public Int32 GetCurPosPermill()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_PERMILL_POSITION;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <returns>パルス[整数]</returns>
        public Int32 GetCurPos()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HAND_POSITION_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = ((UInt16)data[0] << 16) + (UInt16)data[1];
            }
            return ret;
        }
        /// <returns></returns>
        public Int32 GetLinkVoltage()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_VOLTAGE;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <returns></returns>
        public Int32 GetTemperature()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_TEMPERATURE;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <returns></returns>
        public HandSensorInfo GetSensorValues()
        {
            HandSensorInfo ret = new HandSensorInfo();
            short[] data = new short[4];
            // Reads four consecutive input registers starting at the link-voltage register, so
            // sensor0 is the same register GetLinkVoltage returns.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_VOLTAGE;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret.sensor0 = data[0];
                ret.sensor1 = data[1];
                ret.sensor2 = data[2];
                ret.sensor3 = data[3];
            }
            return ret;
        }

        /// <returns></returns>
        public Int32 GetTargetTrqPermill()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_ORDER_PERMILL_CURRENT;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <returns></returns>
        public Int32 GetTargetPosPermill()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_ORDER_PERMILL_POSITION;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <returns>パルス[整数]</returns>
        public Int32 GetPulseDeviation()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HAND_POS_ERR_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = ((UInt16)data[0] << 16) + (UInt16)data[1];
            }
            return ret;
        }

        /// <returns></returns>
        public HandCurrentInfo GetCurrentValues()
        {
            HandCurrentInfo ret = new HandCurrentInfo();
            short[] data = new short[5];
            // One five-register read from the current-permill register fills torque, speed,
            // position, voltage and temperature in that order, in place of five separate single
            // reads.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_PERMILL_CURRENT;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret.permillTrq = data[0];
                ret.permillSpd = data[1];
                ret.permillPos = data[2];
                ret.voltage = data[3];
                ret.temperature = data[4];
            }
            return ret;
        }
        /// <returns></returns>
        public HandTargetInfo GetTargetValues()
        {
            HandTargetInfo ret = new HandTargetInfo();
            short[] data = new short[3];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_ORDER_PERMILL_CURRENT;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret.permillTrq = data[0];
                ret.permillSpd = data[1];
                ret.permillPos = data[2];
            }
            return ret;
        }
        /// <returns></returns>
        public HandMotorInfo GetMotorValues()
        {
            HandMotorInfo ret = new HandMotorInfo();
            // Ten holding registers give five 32-bit values, each high word first: status, torque,
            // speed, position and position error. Only statusBits gets the UInt32 form; the other
            // four get the signed int form of their pair.
            short[] data = new short[10];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HAND_STATUS_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {	// ステータスワード
                ret.statusBits = ((UInt32)((UInt16)data[0] << 16)) + (UInt16)data[1];
                ret.torque = ((UInt16)data[2] << 16) + (UInt16)data[3];
                ret.speed = ((UInt16)data[4] << 16) + (UInt16)data[5];
                ret.position = ((UInt16)data[6] << 16) + (UInt16)data[7];
                ret.posError = ((UInt16)data[8] << 16) + (UInt16)data[9];
            }
            return ret;
        }
        /// <returns></returns>
        public HandMotorInfo GetMotorTargetValues()
        {
            HandMotorInfo ret = new HandMotorInfo();
            short[] data = new short[6];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HAND_ORDER_CURRENT_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {	// ステータスワード
                // Only three 32-bit targets come from the six registers. Status and position error
                // have no source here and are set to 0, but only on a successful read.
                ret.statusBits = 0;
                ret.torque = ((UInt16)data[0] << 16) + (UInt16)data[1];
                ret.speed = ((UInt16)data[2] << 16) + (UInt16)data[3];
                ret.position = ((UInt16)data[4] << 16) + (UInt16)data[5];
                ret.posError = 0;
            }
            return ret;
        }

        /// <returns></returns>
        public Int32 GetHandMechanicalRangeAngle()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_MECHANICAL_ANGLE;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        /// <returns></returns>
        public Int32 GetHandCurrentAngle()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_HAND_CURRENT_ANGLE;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }

            return ret;
        }
        #endregion 1.6.

        #region 1.7. IO
        /// <summary>
        /// デジタル入力情報取得
        /// </summary>
        /// <param name="portCh">0-15</param>
        /// <returns>0,1,256,512</returns>
        public short GetInputStatus(int portCh)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_STATUS_INPUT1;
            // Channels are counted from 1 in the address math: portCh 1 reads STATUS_INPUT1 and
            // portCh 4 reads STATUS_INPUT1 + 3.
            start += (UInt16)(portCh - 1);
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <summary>
        /// デジタル出力情報取得
        /// </summary>
        /// <param name="portCh">0-15</param>
        /// <returns>0,1</returns>
        public short GetOutputStatus(int portCh)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_STATUS_OUTPUT1;
            // Same 1-based offset for outputs: portCh n reads STATUS_OUTPUT1 + n - 1.
            start += (UInt16)(portCh - 1);
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        #endregion 1.7.

        #region 1.8. Advance
        /// <returns></returns>
        public Int32 GetHandOrderPositionMaximum()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_ORDER_POSITION_MAXIMUM;	// out
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        /// <param name="id">0x000-0x00F</param>
        /// <returns>32ビット構成のアラーム履歴を1/2に分け16ビットアラーム履歴データ</returns>
        public short GetAlarmHistory(UInt16 id)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RD_MAP.REG_ADRS_ALARM_HISTORY00;	// out
            // id is added directly to the first history register, so id 0 reads HISTORY00 and id
            // 0x00F reads the register fifteen places further.
            start += id;
            if (ReadInputRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        #endregion 1.8.

        #region 1.9. Debug
        /// <summary>
        /// Raw register access for tools. These four pass the caller's address, count and buffer
        /// straight to the guarded helpers with ID as the slave, so the same closed-port,
        /// null-buffer and exactly-one-count rules apply.
        /// </summary>
        public bool debug_ReadHoldingRegister(UInt16 start, UInt16 length, ref short[] data)
        {
            return ReadHoldingRegister(ID, start, length, ref data);
        }
        public bool debug_ReadInputRegister(UInt16 start, UInt16 length, ref short[] data)
        {
            return ReadInputRegister(ID, start, length, ref data);
        }
        public bool debug_WriteSingleRegister(UInt16 start, UInt16 length, short[] data)
        {
            return WriteSingleRegister(ID, start, length, data);
        }
        public bool debug_WriteMultipleRegister(UInt16 start, UInt16 length, short[] data)
        {
            return WriteMultipleRegister(ID, start, length, data);
        }

        /// <summary>
        /// Reads one register at DBG_VALUE0 + num and returns its raw 16 bits. UInt16.MaxValue
        /// doubles as the failure value.
        /// </summary>
        public UInt16 debug_GetValueDebug(UInt16 num)
        {
            UInt16 ret = UInt16.MaxValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_VALUE0;
            start += num;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = (UInt16)data[0];
            }

            return ret;
        }

        public Int32 debug_GetTargetCurrent()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HAND_ORDER_CURRENT_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // Same high-first signed join as the status getters, over the order-current pair;
                // debug_GetTargetPulse does the same for the order-position pair.
                ret = ((UInt16)data[0] << 16) + (UInt16)data[1];
            }
            return ret;
        }
        public Int32 debug_GetTargetPulse()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HAND_ORDER_POSITION_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = ((UInt16)data[0] << 16) + (UInt16)data[1];
            }
            return ret;
        }

        public HandProfileInfo debug_GetProfileValues()
        {
            HandProfileInfo ret = new HandProfileInfo();
            short[] data = new short[8];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_PROFILE_SPEED_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // Eight registers give four 32-bit values, high word first. The three frequency
                // fields receive UInt32 values, while fullStrokePulse receives the int form of its
                // pair.
                ret.targetHz = ((UInt32)((UInt16)data[0] << 16)); ret.targetHz += (UInt16)data[1];
                ret.accelHz = ((UInt32)((UInt16)data[2] << 16)); ret.accelHz += (UInt16)data[3];
                ret.decelHz = ((UInt32)((UInt16)data[4] << 16)); ret.decelHz += (UInt16)data[5];
                ret.fullStrokePulse = ((UInt16)data[6] << 16); ret.fullStrokePulse += (UInt16)data[7];
            }

            return ret;
        }
        public bool debug_ForceProfileAccelation(short accMsec)
        {
            return false;
        }
        public bool debug_ForceInputEnable(bool ena)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_INPUT_ENABLE;
            if (ena)
            {
                data[0] = 1;
            }
            else
            {
                data[0] = 0;
            }

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// ch is an offset from the enable register itself, so ch 0 addresses the enable flag and
        /// ch 2 writes ENABLE + 2. No range check is made.
        /// </summary>
        public bool debug_ForceInput(int ch, short isOn)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_INPUT_ENABLE;
            start += (UInt16)ch;
            data[0] = isOn;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// Output overrides follow the same layout as the input overrides above: a 1/0 flag at the
        /// enable register and per-channel values at offsets from it.
        /// </summary>
        public bool debug_ForceOutputEnable(bool ena)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_OUTPUT_ENABLE;
            if (ena)
            {
                data[0] = 1;
            }
            else
            {
                data[0] = 0;
            }

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_ForceOutput(int ch, short isOn)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_OUTPUT_ENABLE;
            start += (UInt16)ch;
            data[0] = isOn;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_ForceInput(InputDeviceStatus dev)
        {
            // Writes all four input-port values in one four-register request starting at
            // DBG_INPUT_PORT1.
            short[] data = new short[4];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_INPUT_PORT1;
            data[0] = dev.in1;
            data[1] = dev.in2;
            data[2] = dev.in3;
            data[3] = dev.in4;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// Blink override uses the same enable-flag-plus-channel-offset layout as the input and
        /// output overrides.
        /// </summary>
        public bool debug_ForceBlinkEnable(bool ena)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_BLINK_ENABLE;
            if (ena)
            {
                data[0] = 1;
            }
            else
            {
                data[0] = 0;
            }

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_ForceBlink(int ch, short isOn)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_BLINK_ENABLE;
            start += (UInt16)ch;
            data[0] = isOn;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }

        public bool debug_SetForceSensorEnable(int sensId, bool ena)
        {
            short[] data = new short[1];
            UInt16 start = 0x0000;
            if (ena)
            {
                data[0] = 1;
            }
            else
            {
                data[0] = 0;
            }

            // sensId 0 selects the voltage sensor register and 1 the temperature one; any other id
            // returns false before anything is sent.
            if (sensId == 0)
            {
                start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_VOLT_SENSOR_ENABLE;
            }
            else if (sensId == 1)
            {
                start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_TEMP_SENSOR_ENABLE;
            }
            else
            {
                return false;
            }

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_SetForceSensorValue(int sensId, short value)
        {
            short[] data = new short[1];
            UInt16 start = 0x0000;

            // Same sensor choice as debug_SetForceSensorEnable, but aimed at the value registers;
            // the value is written only after a valid id has been chosen.
            if (sensId == 0)
            {
                start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_VOLT_SENSOR;
            }
            else if (sensId == 1)
            {
                start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_TEMP_SENSOR;
            }
            else
            {
                return false;
            }

            data[0] = value;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <summary>
        /// n番センサのデータ入力値の最大・最小値をリセットします。
        /// </summary>
        /// <param name="sensId"></param>
        /// <returns></returns>
        public bool debug_ClearSensorDataMaxMin(int sensId)
        {
            return false;
        }
        public int debug_GetSensorDataMax(int sensId)
        {
            return 0;
        }
        public int debug_GetSensorDataMin(int sensId)
        {
            return 0;
        }

        /// <summary>
        /// 制御ゲイン調整
        /// </summary>
        /// <param name="ena"></param>
        /// <returns></returns>
        public bool debug_SetEnableGainAdjust(short ena)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_MOTOR_GAIN_ENABLE;
            data[0] = ena;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_SetMotorGain(string type, PidGain gain)
        {
            short[] data = new short[3];
            UInt16 start = 0x0000;

            // Only three names are accepted for writing, while debug_GetMotorGain also reads
            // motorKc and motorKs. An unmatched name returns false with no traffic.
            switch (type)
            {
                case "motorKp": start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_MOTOR_GAIN_KPP; break;
                case "IdKc": start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_CURRENT_GAIN_ID_KCP; break;
                case "IqKc": start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_CURRENT_GAIN_IQ_KCP; break;
                default:
                    return false;
            }
            data[0] = gain.Kp;
            data[1] = gain.Ki;
            data[2] = gain.Kd;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public PidGain debug_GetMotorGain(string type)
        {
            PidGain ret = new PidGain();
            // An unknown type skips the read and returns a fresh PidGain.
            bool unknownType = false;
            short[] data = new short[3];
            UInt16 start = 0x0000;

            switch (type)
            {
                case "motorKc": start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_MOTOR_GAIN_KCP; break;
                case "motorKs": start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_MOTOR_GAIN_KSP; break;
                case "motorKp": start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_MOTOR_GAIN_KPP; break;
                case "IdKc": start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_CURRENT_GAIN_ID_KCP; break;
                case "IqKc": start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_CURRENT_GAIN_IQ_KCP; break;
                default:
                    unknownType = true;
                    break;
            }
            if (unknownType == false)
            {
                // Kp, Ki and Kd are read from three consecutive registers in that order; a failed
                // read leaves the new PidGain untouched.
                if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
                {
                    ret.Kp = data[0];
                    ret.Ki = data[1];
                    ret.Kd = data[2];
                }
            }
            return ret;
        }

        public bool debug_SetForceSpeed(int speedPps, int accelRate, int decelRate)
        {
            short[] data = new short[8];
            // Eight registers: enable set to 1, type set to 0, then speed, acceleration and
            // deceleration, each split into a high and a low word.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_FORCE_SPEED_ENABLE;

            data[0] = 1;
            data[1] = 0;
            // For speedPps 70000 (0x00011170), data[2] gets 1 and data[3] gets 4464 (0x1170). A
            // low word above 0x7FFF keeps its bit pattern through the short cast.
            data[2] = (short)(speedPps >> 16);
            data[3] = (short)(speedPps & 0xFFFF);
            data[4] = (short)(accelRate >> 16);
            data[5] = (short)(accelRate & 0xFFFF);
            data[6] = (short)(decelRate >> 16);
            data[7] = (short)(decelRate & 0xFFFF);

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_SetForceSpeedCancel()
        {
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_FORCE_SPEED_ENABLE;

            // Clears only enable and type. The speed and rate registers keep their last values, so
            // debug_GetForceSpeed still reports them after cancelling.
            data[0] = 0;
            data[1] = 0;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public ForceSpeedValues debug_GetForceSpeed()
        {
            ForceSpeedValues ret = new ForceSpeedValues();
            short[] data = new short[8];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_FORCE_SPEED_ENABLE;

            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret.enable = data[0];
                ret.type = data[1];
                // The three 32-bit values are rebuilt high word first in their signed int form,
                // the reverse of the split in debug_SetForceSpeed.
                ret.speedPps = ((UInt16)data[2] << 16) + (UInt16)data[3];
                ret.accelRate = ((UInt16)data[4] << 16) + (UInt16)data[5];
                ret.decelRate = ((UInt16)data[6] << 16) + (UInt16)data[7];
            }

            return ret;
        }
        public bool debug_SetShortBrakeOrFree(short brake)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_FORCE_BRAKE;
            data[0] = brake;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_SetMemoryDebugInfo(short type)
        {
            short[] data = new short[1];
            // Writes the given type to the first EEPROM debug register; debug_GetMemoryDebugInfo
            // then reads eight registers from this same address.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_EEPROM0;
            data[0] = type;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_GetMemoryDebugInfo(ref UInt16[] mem)
        {
            short[] data = new short[8];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_EEPROM0;

            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // mem must already hold at least eight elements. The loop writes exactly eight and
                // throws IndexOutOfRangeException on a shorter array. On failure mem is left
                // unchanged.
                for (int i = 0; i < 8; i++)
                {
                    mem[i] = (UInt16)data[i];
                }

                return true;
            }
            return false;
        }
        public bool debug_SetForceAlarmCode(short errCode)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_FORCE_ALARM;
            data[0] = errCode;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public short debug_GetForceAlarmCode()
        {
            short ret = 0;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_FORCE_ALARM;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        public bool debug_EraseMemory(short id)
        {
            short[] data = new short[1];
            // Uses the same DBG_EEPROM0 register as debug_SetMemoryDebugInfo, but through the
            // single-register write path.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_EEPROM0;
            data[0] = id;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_SetDataMotorRotateTest(MotorRotateTestValues values)
        {
            // Current, speed, move width and deviation go out in one four-register request
            // starting at the EX2 current register.
            short[] data = new short[4];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_EX2_CURRENT;
            data[0] = values.currPermill;
            data[1] = values.spedPermill;
            data[2] = values.moveWidthPls;
            data[3] = values.deviation;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool debug_SetDataTorqueRippleAdjust(short denomi)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_EX3_TORQUE_RIPPLE;
            data[0] = denomi;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public short debug_GetDataTorqueRippleAdjust()
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = 0x3431;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        public bool debug_SetMotorRotateTestStart(short startStop)
        {
            short[] data = new short[1];
            // The start/stop value is sent through the single-register path, so it travels in its
            // own request, separate from the test data.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_EX2_START_STOP;
            data[0] = startStop;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }

        /// <summary>
        /// ACチェック用動作回数[回](駆動した回数を確認するためのカウンタです。)
        /// </summary>
        /// <returns>動作回数</returns>
        public UInt32 debug_GetOperateHistoryCount()
        {
            UInt32 ret = 0;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_OPERATE_HISTORY_COUNT_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // Zero is both the failure result and a valid count. The two words are joined high
                // first into an unsigned total.
                ret += ((UInt32)((UInt16)data[0] << 16));
                ret += (UInt16)data[1];
            }

            return ret;
        }
        /// <summary>
        /// 履歴データの保存先となるフラッシュROM先頭データの位置
        /// </summary>
        /// <returns></returns>
        public UInt32 debug_GetOperateHistoryAddress()
        {
            UInt32 ret = 0;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_OPERATE_HISTORY_ADRS;

            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // The short is widened to UInt32 with sign extension, so a register of 0x8000
                // yields 0xFFFF8000 rather than 0x00008000.
                ret = (UInt32)data[0];
            }

            return ret;
        }
        /// <summary>
        /// ACチェック用動作回数[回](駆動した回数を確認するためのカウンタです)
        /// </summary>
        /// <returns>動作回数</returns>
        public bool debug_IncOperateHistoryCount(short add)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_OPERATE_HISTORY_INC;
            // The add value is written as given to the increment register; nothing here reads the
            // counter back.
            data[0] = add;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <returns>0-15</returns>
        public short debug_GetDriveHandPartNumber()
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_OPERATE_DRIVE_NUM;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        public HandMotionState debug_GetHandMotionState()
        {
            HandMotionState ret = new HandMotionState();
            // Four consecutive registers fill the free, hold, drive and home state fields in that
            // order, each as raw 16 bits.
            short[] data = new short[4];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_MOTION_STATE_FREE;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret.stateFree = (UInt16)data[0];
                ret.stateHold = (UInt16)data[1];
                ret.stateDrive = (UInt16)data[2];
                ret.stateHome = (UInt16)data[3];
            }
            return ret;
        }

        public UInt32 debug_GetTimesAutoDemo()
        {
            UInt32 ret = 0;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_AUTODEMO_TIMES_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret += ((UInt32)((UInt16)data[0] << 16));
                ret += (UInt16)data[1];
            }

            return ret;
        }

        public UInt32 debug_GetHeapSizeTotal()
        {
            UInt32 ret = 0;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HEAP_TOTAL_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // Same unsigned high-first join with 0 on failure, as in
                // debug_GetOperateHistoryCount; the free-heap and stack-pointer getters below
                // repeat it over their own pairs.
                ret += ((UInt32)((UInt16)data[0] << 16));
                ret += (UInt16)data[1];
            }

            return ret;
        }
        public UInt32 debug_GetHeapSizeFree()
        {
            UInt32 ret = 0;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HEAP_FREE_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret += ((UInt32)((UInt16)data[0] << 16));
                ret += (UInt16)data[1];
            }

            return ret;
        }
        public UInt32 debug_GetStackPointer()
        {
            UInt32 ret = 0;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_STACK_POINT_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret += ((UInt32)((UInt16)data[0] << 16));
                ret += (UInt16)data[1];
            }

            return ret;
        }

        /// <summary>
        /// 動作中に偏差が大きくなると過偏差の警告を発するかの設定
        /// </summary>
        /// <param name="ena"></param>
        /// <returns></returns>
        public bool debug_SetEnableParamPosError(bool ena)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_POSERR_SELECT_ENABLE;
            if (ena)
            {
                data[0] = 1;
            }
            else
            {
                data[0] = 0;
            }

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        /// <returns></returns>
        public HandMotorInfoEx debug_GetMotorTargetInfo()
        {
            HandMotorInfoEx ret = new HandMotorInfoEx();
            short[] data = new short[16];
            // Reads sixteen registers from the debug status word but keeps only five pairs: words
            // 0-1 status, 2-3 current, 6-7 position, 10-11 target current and 14-15 target
            // position. The other words are fetched and ignored.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_DBG_HAND_STATUS_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {	// ステータスワード
                ret.stts.dataBits = ((UInt32)((UInt16)data[0] << 16)) + (UInt16)data[1];
                ret.stts.numHandMotion = (byte)((ret.stts.dataBits & 0x00000F00) >> 8);
                ret.currAmp = ((UInt16)data[2] << 16) + (UInt16)data[3];
                // Unlike GetHandStatus, only dataBits and numHandMotion are filled, not the single
                // flags.
                ret.currPos = ((UInt16)data[6] << 16) + (UInt16)data[7];
                ret.targAmp = ((UInt16)data[10] << 16) + (UInt16)data[11];
                ret.targPos = ((UInt16)data[14] << 16) + (UInt16)data[15];
            }

            return ret;
        }
        #endregion 1.9.

        #region 1.0. Hidden Memory
        public bool debug_GetHiddenMemoryData(short index, UInt16 length, ref short[] data)
        {
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HIDDEN_MEMORY00;
            // length registers are read from HIDDEN_MEMORY00 + index into the caller's buffer. On
            // a closed port the buffer reference becomes null.
            start += (UInt16)index;
            if (ReadHoldingRegister(ID, start, length, ref data))
            {
                return true;
            }
            return false;
        }
        public bool debug_SetHiddenMemoryData(short index, UInt16 length, ref short[] data)
        {
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_HIDDEN_MEMORY00;
            start += (UInt16)index;
            // The register count comes from data.Length, not from length. data is passed by ref
            // but is not reassigned here.
            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }

        public UInt16 inspec_GetEnable()
        {
            // Returns the raw 16 bits of the inspection enable register, with UInt16.MaxValue on
            // failure.
            UInt16 ret = UInt16.MaxValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_IS_ENABLE;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = (UInt16)data[0];
            }

            return ret;
        }
        public bool inspec_SetPass(UInt16 code)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_PASSCODE;
            // The UInt16 code is cast to short for sending and keeps its bit pattern: 0xFFFF goes
            // out as -1.
            data[0] = (short)code;

            return WriteSingleRegister(ID, start, (UInt16)data.Length, data);
        }

        /// <returns></returns>
        public HandStatus inspec_GetHandStatus()
        {
            HandStatus ret = new HandStatus();
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_HAND_STATUS_H;
            // Decodes the inspection copy of the status words with the same bit layout as
            // GetHandStatus, including the true-only flag setting.
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret.dataBits = ((UInt32)((UInt16)data[0] << 16));
                ret.dataBits += (UInt16)data[1];
            }

            if ((ret.dataBits & 0x00000001) != 0)
                ret.isServoOn = true;
            if ((ret.dataBits & 0x00000002) != 0)
                ret.isHandReady = true;
            if ((ret.dataBits & 0x00000004) != 0)
                ret.isAlarm = true;
            if ((ret.dataBits & 0x00000008) != 0)
                ret.isGripErr = true;
            if ((ret.dataBits & 0x00000010) != 0)
                ret.isInPos = true;
            if ((ret.dataBits & 0x00000020) != 0)
                ret.isMemoryReady = true;
            if ((ret.dataBits & 0x00000040) != 0)
                ret.isInArea = true;
            if ((ret.dataBits & 0x00000080) != 0)
                ret.isFinishHome = true;
            if ((ret.dataBits & 0x00001000) != 0)
                ret.isMotorReady = true;

            ret.numHandMotion = (byte)((ret.dataBits & 0x00000F00) >> 8);

            return ret;
        }
        /// <summary>
        /// 現在発生しているアラーム情報です。
        /// </summary>
        /// <returns>alarm bits</returns>
        public UInt32 inspec_GetAlarm()
        {
            UInt32 ret = UInt32.MaxValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_ALARM_STATUS_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = (UInt32)((UInt16)data[0] << 16);
                ret += (UInt16)data[1];
            }
            return ret;
        }
        public short inspec_GetInputStatus(int portCh)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_INPUT1;
            start += (UInt16)(portCh - 1);
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
                // A raw register value of 0xFF (255) is reported as -1. Every other value passes
                // through unchanged, and short.MinValue still marks a failed read.
                if (ret == 0xFF)
                {
                    ret = -1;
                }
            }
            return ret;
        }
        public short inspec_GetOutputStatus(int portCh)
        {
            short ret = short.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_OUTPUT1;
            start += (UInt16)(portCh - 1);
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        public bool inspec_ForceOutputEnable(bool ena)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_OUTPUT_ENABLE;

            if (ena)
            {
                data[0] = 1;
            }
            else
            {
                data[0] = 0;
            }

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool inspec_ForceOutput(int ch, short isOn)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_OUTPUT_ENABLE;
            // Same enable-plus-channel layout as the debug output override: ch 0 is the enable
            // flag itself, and higher channels are offsets from it.
            start += (UInt16)ch;
            data[0] = isOn;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }

        /// <summary>
        /// LED blink override in the inspection area, using the same 1/0 enable flag and channel
        /// offsets as the output override above.
        /// </summary>
        public bool inspec_ForceBlinkEnable(bool ena)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_LED_ENABLE;

            if (ena)
            {
                data[0] = 1;
            }
            else
            {
                data[0] = 0;
            }

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool inspec_ForceBlink(int ch, short isOn)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_LED_ENABLE;
            start += (UInt16)ch;
            data[0] = isOn;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }

        public bool inspec_SaveMemory(short id)
        {
            short[] data = new short[1];
            // Memory init and erase each write the given id to their own inspection register
            // through WriteRegister.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_MEMORY_INIT;
            data[0] = id;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        public bool inspec_EraseMemory(short id)
        {
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_MEMORY_ERASE;
            data[0] = id;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }

        public Int32 inspec_GetLinkVoltage(int ch)
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            // ch is an offset from the voltage enable register, so ch 0 reads that register
            // itself; inspec_GetTemperature uses the same rule from the thermistor register.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_VOLTAGE_ENABLE;
            start += (UInt16)ch;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        public Int32 inspec_GetTemperature(int ch)
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_THERMISTOR_ENABLE;
            start += (UInt16)ch;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }
        public Int32 inspec_GetCurTrq()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_MOTOR_CURRENT_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                // Same high-first signed join over the inspection motor pairs; speed and position
                // below follow the same pattern.
                ret = ((UInt16)data[0] << 16) + (UInt16)data[1];
            }
            return ret;
        }
        public Int32 inspec_GetCurSpd()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_MOTOR_SPEED_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = ((UInt16)data[0] << 16) + (UInt16)data[1];
            }
            return ret;
        }
        public Int32 inspec_GetCurPos()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[2];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_MOTOR_POSITION_H;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = ((UInt16)data[0] << 16) + (UInt16)data[1];
            }
            return ret;
        }
        public Int32 inspec_GetHandMechanicalAngle()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_HAND_MECH_ANGLE;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }
            return ret;
        }

        public Int32 inspec_GetHandElectricAngle()
        {
            Int32 ret = Int32.MinValue;
            short[] data = new short[1];
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_HAND_ELEC_ANGLE;
            if (ReadHoldingRegister(ID, start, (UInt16)data.Length, ref data))
            {
                ret = data[0];
            }

            return ret;
        }
        public bool inspec_FixOperateAngle(short degree)
        {
            short[] data = new short[1];
            // The degree value is written unchanged to the fix-home register in a single-value
            // request.
            UInt16 start = (UInt16)EN_HAND_MODBUS_RW_MAP.REG_ADRS_INSPEC_FIX_HOME_POS;

            data[0] = degree;

            return WriteRegister(ID, start, (UInt16)data.Length, data);
        }
        #endregion
        #region 1.3.1 手先部x位置1（先頭データアドレス：1000＋0x100*0[#1X000]）：詳細
        /// <summary>
        /// Plain container for one position block's ten settings. SetParamHandOrder copies its
        /// fields, narrowed to short, into ten consecutive registers in declaration order. The
        /// constructor sets a 1000 ms time and a grip-error upper limit of 50, with every other
        /// field at 0.
        /// </summary>
        public class HandParamPart
        {
            public int positionPermill;          //!< (0-1000)[x10**-3] 
            public int timeMilliSec;             //!< 動作時間設定値[ms] 0-65535[ms] (Bの0の時、時間指令による目標点位置指示は可能動作しません。)
            public int torquePermill;            //!< 把持制動力[パーミル]
            public int pushInWidth;              //!< 移動量幅[ﾊﾟﾙｽ] 0-65535
            public int pushInSpeed;              //!< 押付速度[パーミル]
            public int pushInTorque;             //!< 押付制動力[パーミル]
            public int areaLower;				 //!< 出力範囲下限ﾊﾟｰﾐﾙ値[パーミル]
            public int areaUpper;				 //!< 出力範囲上限ﾊﾟｰﾐﾙ値[パーﾐﾙ]
            public int gerrLower;             //!< 把持異常範囲下限値[ﾊﾟﾙｽ]
            public int gerrUpper;             //!< 把持異常範囲上限値[ﾊﾟﾙｽ]

            public HandParamPart()
            {
                positionPermill = 0;
                timeMilliSec = 1000;
                torquePermill = 0;
                pushInWidth = 0;
                pushInSpeed = 0;
                pushInTorque = 0;
                areaLower = 0;
                areaUpper = 0;
                gerrLower = 0;
                gerrUpper = 50;
            }
        };
        #endregion
    }
}
