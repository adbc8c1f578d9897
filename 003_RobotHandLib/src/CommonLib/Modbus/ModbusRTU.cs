using System;
using System.IO.Ports;
using System.Threading;
using Communication.Devices;

namespace CommonLib.Modbus
{
    /// <summary>
    /// Modbus RTU master on one serial port. Each request is sent with its CRC-16 and the reply is
    /// read by polling until its expected length arrives or the timeout passes. Every call leaves
    /// the text of its result in modbusStatus, and an exception reply leaves its code in
    /// mRecvException.
    /// </summary>
    public class ModbusRTU
    {
        public string modbusStatus = "";
        public byte mRecvException = 0;

        private const int TIMEOUT_MSEC = 1000;
        private SafeSerialPort sp = null;

        /// <summary>
        /// Closes any port opened before, then opens portName. A failure returns false with the
        /// reason in modbusStatus.
        /// </summary>
        public bool Open(string portName, int baudRate, int databits, Parity parity, StopBits stopBits)
        {
            Close();
            try
            {
                sp = new SafeSerialPort(portName, baudRate, parity, databits, stopBits);
                sp.ReadTimeout = TIMEOUT_MSEC;
                sp.WriteTimeout = TIMEOUT_MSEC;
                sp.Open();
            }
            catch (Exception e)
            {
                if (sp != null)
                {
                    sp.Dispose();
                    sp = null;
                }
                modbusStatus = "Error opening " + portName + ": " + e.Message;
                return false;
            }
            modbusStatus = portName + " opened successfully";
            return true;
        }

        public bool Close()
        {
            if (!isOpen())
            {
                return false;
            }
            try
            {
                sp.Close();
            }
            catch (Exception e)
            {
                modbusStatus = "Error closing " + sp.PortName + ": " + e.Message;
                return false;
            }
            modbusStatus = sp.PortName + " closed successfully";
            return true;
        }

        public bool isOpen()
        {
            return sp != null && sp.IsOpen;
        }

        /// <summary>
        /// Function 3. values is filled from the big-endian words of the reply, and replaced by a
        /// new array when it is too short for them.
        /// </summary>
        public bool ReadHoldingRegister(byte address, ushort start, ushort registers, ref short[] values)
        {
            return ReadRegister(address, 3, start, registers, ref values);
        }

        /// <summary>
        /// Function 4, read the same way as the holding registers.
        /// </summary>
        public bool ReadInputRegister(byte address, ushort start, ushort registers, ref short[] values)
        {
            return ReadRegister(address, 4, start, registers, ref values);
        }

        /// <summary>
        /// Function 6; the reply echoes the request.
        /// </summary>
        public bool WriteSingleRegister(byte address, ushort start, short value)
        {
            byte[] request = BuildRequest(address, 6, start, (ushort)value, 0);
            return Transact(request, new byte[8]);
        }

        /// <summary>
        /// Function 16; the reply holds the start and the count that were written.
        /// </summary>
        public bool WriteMultipleRegister(byte address, ushort start, ushort registers, short[] values)
        {
            byte[] request = BuildRequest(address, 16, start, registers, 1 + registers * 2);
            request[6] = (byte)(registers * 2);
            for (int i = 0; i < registers; i++)
            {
                request[7 + i * 2] = (byte)(values[i] >> 8);
                request[8 + i * 2] = (byte)values[i];
            }
            return Transact(request, new byte[8]);
        }

        private bool ReadRegister(byte address, byte function, ushort start, ushort registers, ref short[] values)
        {
            byte[] request = BuildRequest(address, function, start, registers, 0);
            byte[] response = new byte[5 + registers * 2];
            if (!Transact(request, response))
            {
                return false;
            }
            if (response[2] != registers * 2)
            {
                modbusStatus = "Wrong byte count in reply";
                return false;
            }
            if (values == null || values.Length < registers)
            {
                values = new short[registers];
            }
            for (int i = 0; i < registers; i++)
            {
                values[i] = (short)((response[3 + i * 2] << 8) | response[4 + i * 2]);
            }
            return true;
        }

        /// <summary>
        /// Address, function and two big-endian words, then extra bytes for the caller to fill and
        /// two bytes for the CRC.
        /// </summary>
        private static byte[] BuildRequest(byte address, byte function, ushort start, ushort word, int extra)
        {
            byte[] request = new byte[8 + extra];
            request[0] = address;
            request[1] = function;
            request[2] = (byte)(start >> 8);
            request[3] = (byte)start;
            request[4] = (byte)(word >> 8);
            request[5] = (byte)word;
            return request;
        }

        /// <summary>
        /// Sends request with its CRC and reads the reply into response, whose length is the one a
        /// normal reply has; an exception reply is five bytes.
        /// </summary>
        private bool Transact(byte[] request, byte[] response)
        {
            mRecvException = 0;
            if (!isOpen())
            {
                modbusStatus = "Port is not open";
                return false;
            }
            ushort crc = CRC16(request, request.Length - 2);
            request[request.Length - 2] = (byte)crc;
            request[request.Length - 1] = (byte)(crc >> 8);

            int expected = response.Length;
            try
            {
                sp.DiscardInBuffer();
                sp.Write(request, 0, request.Length);

                int count = 0;
                DateTime deadline = DateTime.Now.AddMilliseconds(TIMEOUT_MSEC);
                while (count < expected)
                {
                    int available = sp.BytesToRead;
                    if (available == 0)
                    {
                        if (DateTime.Now > deadline)
                        {
                            modbusStatus = "Read timeout: no reply from slave " + request[0];
                            return false;
                        }
                        Thread.Sleep(1);
                        continue;
                    }
                    count += sp.Read(response, count, Math.Min(available, expected - count));
                    if (count >= 2 && response[1] == (request[1] | 0x80))
                    {
                        expected = 5;
                    }
                }
            }
            catch (Exception e)
            {
                modbusStatus = "Error in transaction: " + e.Message;
                return false;
            }

            crc = CRC16(response, expected - 2);
            if (response[expected - 2] != (byte)crc || response[expected - 1] != (byte)(crc >> 8))
            {
                modbusStatus = "CRC error";
                return false;
            }
            if (response[0] != request[0])
            {
                modbusStatus = "Reply from slave " + response[0] + " instead of " + request[0];
                return false;
            }
            if (response[1] == (request[1] | 0x80))
            {
                mRecvException = response[2];
                modbusStatus = "Exception code " + mRecvException;
                return false;
            }
            if (response[1] != request[1])
            {
                modbusStatus = "Reply to function " + response[1] + " instead of " + request[1];
                return false;
            }
            modbusStatus = (request[1] <= 4 ? "Read" : "Write") + " successful";
            return true;
        }

        /// <summary>
        /// CRC-16 of Modbus (polynomial 0xA001, start 0xFFFF); it is sent low byte first.
        /// </summary>
        private static ushort CRC16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x0001) != 0)
                    {
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }
            return crc;
        }
    }
}
