/*
 * Exercises the communication layer, its settings storage, the byte packing helpers and the log
 * viewer's parsing, storage and colouring. The serial tests open both ends of a pseudo-terminal
 * pair, one end driven by the device under test and the other by a plain SerialPort standing in
 * for the line. Reads on the line side loop until the expected count arrives, because a single
 * Read may return fewer bytes. The device side is polled through GetInBuffSize for up to 100 steps
 * of 20 ms, two seconds in all, before its buffer is read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Communication;
using Communication.Devices;
using LogViewer;
using Xunit;

public class CommunicationTests
{
    [Fact]
    public void SerialPortDeviceOpensWritesReadsAndCloses()
    {
        using (PtyPair pty = new PtyPair())
        using (SerialPort other = new SerialPort(pty.Other, 115200))
        using (SerialPortDevice device = new SerialPortDevice(pty.Program, 115200, false))
        {
            List<CommStateChangedEventArgs> states = new List<CommStateChangedEventArgs>();
            // Collects every state event, so the one from Open is states[0] and the one from Close
            // is states[1].
            device.CommStateChanged += states.Add;
            other.ReadTimeout = 2000;
            other.Open();

            Assert.True(device.Open());
            // The state text of an opened port is its name, a space, then the rate followed by
            // "bps".
            Assert.Equal(pty.Program + " 115200bps", states[0].State);

            device.Write(new byte[] { 1, 2, 3 });
            byte[] arrived = new byte[3];
            for (int n = 0; n < 3; n += other.Read(arrived, n, 3 - n)) { }
            Assert.Equal(new byte[] { 1, 2, 3 }, arrived);

            other.Write(new byte[] { 4, 5 }, 0, 2);
            for (int i = 0; i < 100 && device.GetInBuffSize() < 2; i++) Thread.Sleep(20);
            byte[] back = new byte[2];
            Assert.Equal(2, device.Read(back, 0, 2));
            Assert.Equal(new byte[] { 4, 5 }, back);

            device.Close();
            Assert.False(device.IsOpen);
            Assert.False(states[1].Connection);
        }
    }

    [Fact]
    public void LoopBackDropsTheEchoWithoutWaitingForMore()
    {
        using (PtyPair pty = new PtyPair())
        using (SerialPort other = new SerialPort(pty.Other, 115200))
        using (SerialPortDevice device = new SerialPortDevice(pty.Program, 115200, true))
        {
            List<byte[]> received = new List<byte[]>();
            // With loopback set, the device is expected to drop the bytes it wrote itself before
            // raising DataReceived.
            device.DataReceived += e => received.Add(e.Data);
            other.ReadTimeout = 2000;
            other.Open();
            Assert.True(device.Open());
            // Mono never raises SerialPort.DataReceived, so the test calls the handler itself.
            MethodInfo handler = typeof(SerialPortDevice).GetMethod("mSerialPort_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance);
            Action receive = () => handler.Invoke(device, new object[] { null, null });

            device.Write(new byte[] { 1, 2, 3 });
            byte[] echo = new byte[3];
            for (int n = 0; n < 3; n += other.Read(echo, n, 3 - n)) { }
            // Sends the written bytes straight back, the way a line that echoes would.
            other.Write(echo, 0, 3);
            for (int i = 0; i < 100 && device.GetInBuffSize() < 3; i++) Thread.Sleep(20);
            // The handler has two seconds to return; taking longer means it kept waiting for bytes
            // beyond the echo.
            Assert.True(Task.Run(receive).Wait(2000), "the receive handler waits for more than the echo");
            Assert.Empty(received);

            other.Write(new byte[] { 4, 5 }, 0, 2);
            for (int i = 0; i < 100 && device.GetInBuffSize() < 2; i++) Thread.Sleep(20);
            receive();
            // Bytes that were not written by the device arrive as exactly one event holding both
            // of them.
            Assert.Equal(new byte[] { 4, 5 }, Assert.Single(received));
        }
    }

    [Fact]
    public void CommDeviceStubOpensOnceDeliversDataAndClosesOnce()
    {
        CommDeviceStub stub = new CommDeviceStub();
        int stateEvents = 0;
        byte[] received = null;
        stub.CommStateChanged += e => stateEvents++;
        stub.DataReceived += e => received = e.Data;

        Assert.True(stub.Open());
        // A second Open on an open stub reports false.
        Assert.False(stub.Open());
        stub.SetReceiveData(new byte[] { 9 });
        // The assertion follows the call directly, so SetReceiveData must raise DataReceived
        // before it returns.
        Assert.Equal(new byte[] { 9 }, received);
        stub.Close();
        stub.Close();
        // Exactly two state events are expected from these four calls.
        Assert.Equal(2, stateEvents);
    }

    [Fact]
    public void PortSettingIsWrittenAndReadBack()
    {
        string file = Path.GetTempFileName();
        CommPortSetting setting = new CommPortSetting();
        setting.ComPort = "COM7";
        setting.Baudrate = setting.Baudrates[0];
        setting.LoopBack = true;

        CommPortSettingStorage.Write(file, setting);
        CommPortSetting read = CommPortSettingStorage.Read(file);

        // ToString gives port, rate and loopback joined by commas, and the first entry of
        // Baudrates must be 9600 for this to hold.
        Assert.Equal("COM7,9600,True", read.ToString());
        File.Delete(file);
    }

    [Fact]
    public void ByteCordinatorPacksBigEndianAndBack()
    {
        byte[] buffer = new byte[6];
        ByteCordinator.Expand32(buffer, 0, 0x12345678u);
        ByteCordinator.Expand16(buffer, 4, 0x0102);

        Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78, 0x01, 0x02 }, buffer);
        Assert.Equal(0x12345678u, ByteCordinator.Merge32(buffer, 0));
        // Bytes 0x01 then 0x02 merge to 0x0102, which is 258.
        Assert.Equal(258, ByteCordinator.Merge16(buffer, 4));
    }

    [Fact]
    public void LogParserSplitsTypeTagAndMessage()
    {
        Log tagged = LogParser.parse("$W tag some text");
        Log untagged = LogParser.parse("$W text");
        Log plain = LogParser.parse("plain line");

        Assert.Equal(new[] { "$W", "tag", "some text" }, new[] { tagged.Type, tagged.Tag, tagged.Message });
        // A line of only type and one word leaves the tag empty and makes that word the message.
        Assert.Equal(new[] { "$W", "", "text" }, new[] { untagged.Type, untagged.Tag, untagged.Message });
        Assert.Equal(new[] { "", "plain line" }, new[] { plain.Type, plain.Message });
        // Each entry is printed as its source text followed by CRLF, with no blank tag inserted.
        Assert.Equal("$W text\r\nplain line\r\n", LogParser.ToString(new[] { untagged, plain }));
    }

    [Fact]
    public void LogFilesAreSavedAndReadBack()
    {
        string file = Path.GetTempFileName();
        Log info = LogParser.parse("$I main 起動しました");
        info.Time = "2026/12/13 10:00:00.000";
        Log logging = LogParser.parse("$L data 0102");
        logging.Time = "2026/12/13 10:00:01.000";

        LogWriter.Save(file, new[] { info, logging });
        IList<Log> read = LogReader.Read(file);
        Assert.Equal(2, read.Count);
        Assert.Equal(info.Time, read[0].Time);
        Assert.Equal("起動しました", read[0].Message);
        Assert.Equal("$L", read[1].Type);

        LogWriter.SaveLoggingData(file, read);
        // SaveLoggingData keeps only the "$L" entry, written as its time, a comma and its message,
        // in Shift-JIS.
        Assert.Equal(new[] { logging.Time + ",0102" }, File.ReadAllLines(file, Encoding.GetEncoding("shift-jis")));

        LogWriter.SaveSource(file, read);
        Assert.Equal(new[] { info.Source, logging.Source }, File.ReadAllLines(file, Encoding.GetEncoding("shift-jis")));
        File.Delete(file);
    }

    [Fact]
    public void LogRenderableColoursByType()
    {
        LogRenderable error = new LogRenderable(LogParser.parse("$E tag broken"));
        LogRenderable unknown = new LogRenderable(LogParser.parse("$X tag odd"));
        LogRenderable plain = new LogRenderable(LogParser.parse("no type"));

        Assert.Equal("Error", error.TypeName);
        Assert.Equal(Color.Red, error.ForeColor);
        Assert.Equal("unknown", unknown.TypeName);
        // An unknown type still gets a name and a background colour instead of none.
        Assert.Equal(Color.LightSteelBlue, unknown.BackColor);
        // A line without a type gets no type name at all.
        Assert.Null(plain.TypeName);
    }
}
