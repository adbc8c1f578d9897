using System;
using System.IO.Ports;
using System.Threading.Tasks;
using HandStub;
using RobotHandLib;
using Xunit;

/// <summary>
/// A HandComm started on a pseudo-terminal whose other end is served by a stand-in hand of the
/// test's own, so that the test can set its input registers and read its holding registers.
/// </summary>
sealed class ConnectedHand : IDisposable
{
    public readonly PtyPair Pty = new PtyPair();
    public readonly HandSlave Slave = new HandSlave(1);
    public readonly HandComm Hand = new HandComm();

    public ConnectedHand()
    {
        // The slave must be listening before Start, or Start's request would get no reply and
        // fail.
        Slave.Start(Pty.Other);
        Assert.True(Hand.Start(Pty.Program, 115200), Hand.GetErrString());
    }

    public void Dispose()
    {
        // Closes the hand first, then the slave, and only then kills socat, so neither end loses
        // its line while still open.
        Hand.Stop();
        Slave.Stop();
        Pty.Dispose();
    }
}

public class HandCommTests
{
    internal static readonly string HandPort = Environment.GetEnvironmentVariable("HAND_PORT");

    [Fact]
    public void StartProbesTheStandInAndStopCloses()
    {
        HandComm hand = new HandComm();
        Assert.True(hand.Start(HandPort, 115200), hand.GetErrString());
        Assert.True(hand.IsOpen());
        Assert.True(hand.Stop());
        Assert.False(hand.IsOpen());
        // Stopping a port that is already closed returns false.
        Assert.False(hand.Stop());
    }

    [Fact]
    public void StartFailsForAnotherSlaveOrAMissingPort()
    {
        HandComm other = new HandComm();
        other.ID = 2;
        // No slave answers ID 2, so Start fails with a timeout message.
        Assert.False(other.Start(HandPort, 115200));
        Assert.Contains("timeout", other.GetErrString(), StringComparison.OrdinalIgnoreCase);
        other.Stop();

        HandComm missing = new HandComm();
        Assert.False(missing.Start("/nonexistent/COM9", 115200));
        Assert.False(missing.IsOpen());
    }

    [Fact]
    public void CommandsWriteTheOperationRegisters()
    {
        using (ConnectedHand c = new ConnectedHand())
        {
            Assert.True(c.Hand.SetStartHandDrive(3));
            // Both commands write register 0x0010, so the second overwrites the first.
            Assert.Equal(0x93, c.Slave.Holding[0x0010]);
            Assert.True(c.Hand.SelectTeachingMotion(true));
            Assert.Equal(0xD1, c.Slave.Holding[0x0010]);
            Assert.True(c.Hand.SaveMemory(7));
            Assert.Equal(7, c.Slave.Holding[0x0050]);

            c.Hand.Move(500, 300, -200);
            // Move's three arguments fill registers 0 to 2 in order, and register 3 is set to 1.
            Assert.Equal(new short[] { 500, 300, -200, 1 }, new[] { c.Slave.Holding[0], c.Slave.Holding[1], c.Slave.Holding[2], c.Slave.Holding[3] });
        }
    }

    [Fact]
    public void PointParametersRoundTripWithTheirClamps()
    {
        using (ConnectedHand c = new ConnectedHand())
        {
            PointParam p = new PointParam();
            p.Position = 1200;
            p.Time = 3000;
            p.PushPosition = -400;
            p.GripErrorHigh = 50;

            Assert.True(c.Hand.SetPointParam(2, p));
            // Position 1200 is stored as 1000. Because the test compares register images, p's own
            // image must show the same clamped value.
            Assert.Equal(1000, c.Slave.Holding[0x1200]);
            PointParam back = c.Hand.GetPointParam(2);

            Assert.Equal(p.ToModbusArray(), back.ToModbusArray());
            Assert.Equal(2, back.Index);
            // Point 16 is refused with null.
            Assert.Null(c.Hand.GetPointParam(16));

            // A default-constructed part reads back as 1000 ms and 50 for partial drive 9.
            HandComm.HandParamPart part = new HandComm.HandParamPart();
            Assert.True(c.Hand.SetParamHandOrder(5, part));
            Assert.Equal(1000, c.Hand.GetParamHandOrderTimeMsec(5));
            Assert.Equal(50, c.Hand.GetParamPartialDrive(5, 9));
        }
    }

    [Fact]
    public void CommonParametersKeepTheirRange()
    {
        using (ConnectedHand c = new ConnectedHand())
        {
            Assert.True(c.Hand.SetPortFuncInfo(4, PortFunctionInfo.OUTPUT_AREA));
            // Ports 0 and 5 are refused and port 4 is accepted.
            Assert.False(c.Hand.SetPortFuncInfo(0, PortFunctionInfo.INPUT_HOME));
            Assert.False(c.Hand.SetPortFuncInfo(5, PortFunctionInfo.INPUT_HOME));
            Assert.Equal(PortFunctionInfo.OUTPUT_AREA, c.Hand.GetPortFuncInfo().dio4);
            // Common parameter 0x0A holds port 4's function, and parameter 0x0B maps to holding
            // 0x010B.
            Assert.Equal(PortFunctionInfo.OUTPUT_AREA, c.Hand.GetParamCommon(0x0A));

            c.Slave.Holding[0x010B] = 1;
            // The stored 1 comes back as short.MinValue rather than as a value.
            Assert.Equal(short.MinValue, c.Hand.GetParamCommon(0x0B));

            Assert.True(c.Hand.SetHomeReturnLimitTorque(600));
            Assert.Equal(600, c.Hand.GetHomeReturnLimitTorqueForward());
            Assert.True(c.Hand.SetParamHandTorqueDownCurrent(250));
            Assert.Equal(250, c.Hand.GetParamProtection(9));
        }
    }

    [Fact]
    public void StatusRegistersAreDecoded()
    {
        using (ConnectedHand c = new ConnectedHand())
        {
            // Two ASCII characters per register, high byte first: 0x4152 gives "AR". Trailing NULs
            // are trimmed.
            short[] name = { 0x4152, 0x4833, 0x3035, 0x4100, 0, 0, 0, 0 };
            Array.Copy(name, c.Slave.Input, name.Length);
            c.Slave.Input[0x0020] = 0x0001;
            // The unchecked cast is needed because 0x8000 is above short.MaxValue.
            c.Slave.Input[0x0021] = unchecked((short)0x8000);
            c.Slave.Input[0x0024] = 0x0000;
            c.Slave.Input[0x0025] = 0x1512;

            Assert.Equal("ARH305A", c.Hand.GetProductName().TrimEnd('\0'));
            // Registers 0x20 and 0x21 form one 32-bit value, high word first: 0x0001 then 0x8000
            // give 0x00018000.
            Assert.Equal(0x00018000u, c.Hand.GetAlarm());
            HandStatus status = c.Hand.GetHandStatus();
            Assert.True(status.isHandReady && status.isInPos && status.isMotorReady);
            Assert.False(status.isServoOn || status.isAlarm);
            Assert.Equal(5, status.numHandMotion);
        }
    }

    [Fact]
    public void DebugAndInspectionRegistersRoundTrip()
    {
        using (ConnectedHand c = new ConnectedHand())
        {
            Assert.True(c.Hand.debug_SetForceSpeed(100000, 2000, -3));
            // 100000 is 0x186A0, and its low word 0x86A0 lands at 0x3173.
            Assert.Equal(unchecked((short)0x86A0), c.Slave.Holding[0x3173]);
            ForceSpeedValues speed = c.Hand.debug_GetForceSpeed();
            Assert.Equal(new[] { 1, 100000, 2000, -3 }, new[] { speed.enable, speed.speedPps, speed.accelRate, speed.decelRate });

            c.Slave.Holding[0x3811] = 0xFF;
            c.Slave.Holding[0x3812] = 1;
            // Input n is read from holding 0x3810 + n.
            Assert.Equal(-1, c.Hand.inspec_GetInputStatus(1));
            Assert.Equal(1, c.Hand.inspec_GetInputStatus(2));
            Assert.False(c.Hand.debug_SetMotorGain("unknown", new PidGain()));
        }
    }

    [Fact]
    public void ExceptionRepliesAndClosedPortsFail()
    {
        using (ConnectedHand c = new ConnectedHand())
        {
            short[] data = new short[2];
            // Two registers from 0xFFFF run past the 16-bit address space, giving Modbus exception
            // 2. Asking for 126 registers exceeds the limit of 125, giving exception 3.
            Assert.False(c.Hand.debug_ReadHoldingRegister(0xFFFF, 2, ref data));
            Assert.Equal(2, c.Hand.GetExceptionCode());
            Assert.False(c.Hand.debug_ReadInputRegister(0, 126, ref data));
            Assert.Equal(3, c.Hand.GetExceptionCode());
            Assert.True(c.Hand.debug_ReadHoldingRegister(0xFFFF, 1, ref data));
            // A successful read resets the exception code to 0.
            Assert.Equal(0, c.Hand.GetExceptionCode());
        }

        HandComm closed = new HandComm();
        // On a HandComm that was never started, each call returns its failure value: false,
        // short.MinValue, null or UInt32.MaxValue.
        Assert.False(closed.SetServoOn(true));
        Assert.Equal(short.MinValue, closed.GetSlaveID());
        Assert.Null(closed.GetPointParam(0));
        Assert.False(closed.SetPointParam(0, new PointParam()));
        Assert.Equal(UInt32.MaxValue, closed.GetAlarm());
    }

    [Fact]
    public async Task AReplyWithABadCrcFails()
    {
        using (PtyPair pty = new PtyPair())
        using (SerialPort other = new SerialPort(pty.Other, 115200))
        {
            // Read throws after 2 seconds if no request arrives, and the awaited task then reports
            // the failure.
            other.ReadTimeout = 2000;
            other.Open();
            Task reply = Task.Run(() =>
            {
                byte[] request = new byte[8];
                // Loops until all eight request bytes have arrived, since one Read may return
                // fewer.
                for (int n = 0; n < 8; n += other.Read(request, n, 8 - n)) { }
                // A well-formed read reply for slave 1 whose two CRC bytes are zero.
                other.Write(new byte[] { 1, 3, 2, 0, 1, 0x00, 0x00 }, 0, 7);
            });
            HandComm hand = new HandComm();

            Assert.False(hand.Start(pty.Program, 115200));
            Assert.Equal("CRC error", hand.GetErrString());
            // Awaiting the task makes it finish before the port is disposed, and surfaces any
            // exception it threw.
            await reply;
            hand.Stop();
        }
    }
}
