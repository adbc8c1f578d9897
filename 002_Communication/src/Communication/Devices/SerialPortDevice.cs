/*
 * Wraps a SafeSerialPort as an ICommDevice. Open opens the port, subscribes to its data-received
 * event and raises CommStateChanged, and it reports failures in a message box instead of throwing
 * them. Incoming bytes are read on the serial port's event thread, copied into a new array and
 * passed to DataReceived. In loopback mode, Write records how many bytes it sent so the receive
 * handler can drop that many echoed bytes before forwarding the rest. Read and GetInBuffSize reach
 * the driver buffer directly, alongside the event path.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Communication.Devices
{
  public class SerialPortDevice : ICommDevice, IDisposable
  {
    private SafeSerialPort mSerialPort;

    // test プログラムのチェック用
    protected bool _LoopBack = false;
    /// <summary>
    /// The number of bytes from the last Write still expected back as echo; zero means none is
    /// pending.
    /// </summary>
    protected int mLoopBackBytes = 0;

    /// <summary>
    /// ctor(open前の状態を生成:port名 baud ...)
    /// </summary>
    /// <param name="port"></param>
    /// <param name="baudRate"></param>
    public SerialPortDevice(string port, int baudRate, bool loopBack)
    {
      mSerialPort = new SafeSerialPort(port, baudRate);
      _LoopBack = loopBack;
    }

    public void Dispose()
    {
      mSerialPort.Dispose();
    }

    /// <summary>
    /// Returns true when mSerialPort.Open does not throw; on an exception it shows a message box
    /// and returns false.
    /// </summary>
    public bool Open()
    {
      try
      {
        mSerialPort.Open();
        if (mSerialPort.IsOpen)
        {
          // The handler is added on every successful Open, so calling Open again after Close adds
          // a second handler. It runs after the first, which has already read the bytes, so no data
          // is delivered twice.
          mSerialPort.DataReceived += new SerialDataReceivedEventHandler(mSerialPort_DataReceived);
          if (CommStateChanged != null)
          {
            // ToString supplies the State text here, for example "COM4 115200bps".
            CommStateChanged(new CommStateChangedEventArgs(mSerialPort.PortName, true, ToString()));
          }
        }
        return true;
      }
      catch (System.UnauthorizedAccessException e)
      {
        System.Console.WriteLine(e.StackTrace);
        MessageBox.Show(mSerialPort.PortName + "は既に開かれています", "通信ポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      catch (System.IO.IOException e)
      {
        System.Console.WriteLine(e.StackTrace);
        MessageBox.Show(mSerialPort.PortName + "は存在しません", "通信ポートエラー",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      catch (Exception e1)
      {
        System.Console.WriteLine(e1.StackTrace);
        MessageBox.Show(mSerialPort.PortName + "unknown", "通信ポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }

      return false;
    }

    public void Close()
    {
      mSerialPort.Close();
      if (CommStateChanged != null)
      {
        // The two-argument form is used here, so State becomes the port name followed by "False".
        CommStateChanged(new CommStateChangedEventArgs(mSerialPort.PortName, false));
      }
    }

    public bool IsOpen
    {
      get { return mSerialPort.IsOpen; }
    }


    public void Write(byte[] send)
    {
      if (_LoopBack)
      {
        // Only the length of the latest write is kept as the echo to skip.
        mLoopBackBytes = send.Length;
      }
      mSerialPort.Write(send, 0, send.Length);
    }

    public int GetInBuffSize()
    {
      return mSerialPort.BytesToRead;
    }
    public int Read(byte[] buffer, int offset, int count)
    {
      return mSerialPort.Read(buffer, offset, count);
    }

    public event DataReceivedEventHandler DataReceived;
    public event CommStateChangedEventHandler CommStateChanged;

    /// <summary>
    /// RS-232Cドライバから受信したデータを非同期にハンドルする(イベント駆動方式)
    /// </summary>
    private void mSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {

      // バイト数を取得
      int bytes = mSerialPort.BytesToRead;

      // 受信バッファを確保
      byte[] data = new byte[bytes];
      
      // ループバックモードなら送信分を受信してしまう
      if (_LoopBack == true && mLoopBackBytes != 0)
      {
        // 受信量がループバック分を満たしていない
        if (bytes < mLoopBackBytes)
        {
          // While the echo has not fully arrived, nothing is read: the bytes stay in the driver
          // buffer, and the next event sees them along with later bytes. For example, after a
          // 5-byte write, an event with 3 bytes returns here; a later event with 8 bytes reads the
          // 5 echo bytes and forwards 3.
          return;
        }
        // Drops the echo into the front of data; the Read below asks only for the bytes after it.
        mSerialPort.Read(data, 0, mLoopBackBytes);
        bytes -= mLoopBackBytes;
        mLoopBackBytes = 0;
        if (bytes == 0)
        {
          return;
        }
      }
      try
      {
        // When echo was skipped, this read overwrites the front of data, and Read may return fewer
        // bytes than requested, so iLen sets how much is copied out.
        int iLen = mSerialPort.Read(data, 0, bytes);

        if (DataReceived != null && iLen != 0)
        {
          // Handlers get a new array of exactly iLen bytes, not the larger data buffer.
          byte[] rcvData = new byte[iLen];
          int i;
          for (i = 0; i < iLen; i++)
          {
            rcvData[i] = data[i];
          }
          DataReceivedEventArgs arg = new DataReceivedEventArgs(rcvData);
          DataReceived(arg);
        }
      }
      catch (Exception e1)
      {
        // Exceptions from the read or from DataReceived handlers are written to the console and do
        // not leave the event handler.
        System.Console.WriteLine(e1.StackTrace);
      }
    }

    public override string ToString()
    {
      return mSerialPort.PortName + " " + mSerialPort.BaudRate + "bps";
    }
  }
}
