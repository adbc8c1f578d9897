// Stand-in for the robot hand: a Modbus RTU slave that serves function codes 3, 4, 6 and 16 from
// and into 65536 holding and 65536 input registers, so that HandComm can be run without a hand.
// Usage: mono HandStub.exe PORT [SLAVE_ID]
using System;
using System.IO.Ports;
using System.Threading;

namespace HandStub
{
    /// <summary>
    /// Answers the requests addressed to SlaveId. Another function code gets exception 1, a range
    /// past register 0xFFFF exception 2, and a count of 0 or over 125 exception 3; a frame for
    /// another slave or with a bad CRC gets no reply.
    /// </summary>
    public class HandSlave
    {
        public readonly short[] Holding = new short[65536];
        public readonly short[] Input = new short[65536];
        public byte SlaveId;

        private SerialPort port;
        private Thread worker;
        private volatile bool running;

        public HandSlave(byte slaveId)
        {
            SlaveId = slaveId;
        }

        public static void Main(string[] args)
        {
            byte id = args.Length > 1 ? byte.Parse(args[1]) : (byte)1;
            HandSlave hand = new HandSlave(id);
            hand.Start(args[0]);
            Console.WriteLine("HandStub ready: slave " + id + " on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens the hand's side of the line and serves it on a background thread until Stop.
        /// </summary>
        public void Start(string portName)
        {
            port = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
            port.Open();
            running = true;
            worker = new Thread(Serve);
            worker.IsBackground = true;
            worker.Start();
        }

        public void Stop()
        {
            running = false;
            worker.Join();
            port.Close();
        }

        private void Serve()
        {
            byte[] frame = new byte[512];
            while (running)
            {
                if (port.BytesToRead == 0)
                {
                    Thread.Sleep(1);
                    continue;
                }
                // A frame ends at the first silence of a few milliseconds, as RTU frames do.
                int length = 0;
                while (port.BytesToRead > 0 && length < frame.Length)
                {
                    length += port.Read(frame, length, Math.Min(port.BytesToRead, frame.Length - length));
                    Thread.Sleep(3);
                }
                byte[] reply = Answer(frame, length);
                if (reply != null)
                {
                    port.Write(reply, 0, reply.Length);
                }
            }
        }

        /// <summary>
        /// The reply to the first length bytes of frame, or null where the hand stays silent.
        /// </summary>
        public byte[] Answer(byte[] frame, int length)
        {
            if (length < 4 || frame[0] != SlaveId
                || Crc(frame, length - 2) != (frame[length - 2] | frame[length - 1] << 8))
            {
                return null;
            }
            byte function = frame[1];
            if (function != 3 && function != 4 && function != 6 && function != 16)
            {
                return Exception(function, 1);
            }
            if (length < 8)
            {
                return null;
            }
            int start = frame[2] << 8 | frame[3];
            int count = frame[4] << 8 | frame[5];
            if (function == 6)
            {
                Holding[start] = (short)count;
                return Echo(frame);
            }
            if (count == 0 || count > 125 || (function == 16 && (frame[6] != count * 2 || length != 9 + count * 2)))
            {
                return Exception(function, 3);
            }
            if (start + count > 0x10000)
            {
                return Exception(function, 2);
            }
            if (function == 16)
            {
                for (int i = 0; i < count; i++)
                {
                    Holding[start + i] = (short)(frame[7 + i * 2] << 8 | frame[8 + i * 2]);
                }
                return Echo(frame);
            }
            short[] memory = function == 3 ? Holding : Input;
            byte[] reply = new byte[5 + count * 2];
            reply[0] = SlaveId;
            reply[1] = function;
            reply[2] = (byte)(count * 2);
            for (int i = 0; i < count; i++)
            {
                reply[3 + i * 2] = (byte)(memory[start + i] >> 8);
                reply[4 + i * 2] = (byte)memory[start + i];
            }
            return WithCrc(reply);
        }

        /// <summary>
        /// The first six bytes of the request: address, function, start and value or count.
        /// </summary>
        private static byte[] Echo(byte[] frame)
        {
            byte[] reply = new byte[8];
            Array.Copy(frame, reply, 6);
            return WithCrc(reply);
        }

        private byte[] Exception(byte function, byte code)
        {
            return WithCrc(new byte[] { SlaveId, (byte)(function | 0x80), code, 0, 0 });
        }

        private static byte[] WithCrc(byte[] reply)
        {
            int crc = Crc(reply, reply.Length - 2);
            reply[reply.Length - 2] = (byte)crc;
            reply[reply.Length - 1] = (byte)(crc >> 8);
            return reply;
        }

        private static int Crc(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length * 8; i++)
            {
                if (i % 8 == 0)
                {
                    crc ^= data[i / 8];
                }
                crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
