/*
 * Extends SerialPort so that the base stream obtained at Open is kept. During disposal that stream
 * is closed when the port is no longer open or was never opened through this class's Open, and an
 * UnauthorizedAccessException from that close is logged rather than thrown. A static handler for
 * unhandled exceptions is also provided.
 */
using System;
using System.IO;
using System.IO.Ports;

namespace Communication.Devices
{
  public class SafeSerialPort : SerialPort
  {
    private bool userOpen = false;
    private Stream SafeBaseStream;

    public SafeSerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
      : base(portName, baudRate, parity, dataBits, stopBits)
    {
      Init();
    }

    public SafeSerialPort(string portName, int baudRate)
      : base(portName, baudRate)
    {
      Init();
    }

    private void Init()
    {
    }

    /// <summary>
    /// An ObjectDisposedException is ignored; any other unhandled exception ends the process with
    /// exit code 0.
    /// </summary>
    public static void Application_UnhandledException(object sender,
      UnhandledExceptionEventArgs e)
    {
      System.Console.WriteLine("UnhandledException.");
      if (e.ExceptionObject != null 
        && e.ExceptionObject.GetType() == typeof(System.ObjectDisposedException))
      {
        return;
      }
      System.Environment.Exit(0);

    }
    /// <summary>
    /// Because "new" hides SerialPort.Open, the stream is captured only when Open is called through
    /// a SafeSerialPort reference.
    /// </summary>
    public new void Open() 
    {
      System.Console.WriteLine("SafeSerialPort.Open().");
      base.Open();
      userOpen = true;
      // The stream is captured only after base.Open succeeds; if it throws, userOpen stays false
      // and SafeBaseStream keeps its earlier value.
      SafeBaseStream = this.BaseStream;
    }
    protected override void Dispose(bool disposing)
    {
      if(userOpen == false || this.IsOpen == false)
      {
        try 
        {
          userOpen = false;
          if (disposing && SafeBaseStream != null)
          {
            SafeBaseStream.Close();
          }
        }
        catch (UnauthorizedAccessException e)
        {
          System.Console.WriteLine("UnauthorizedAccessException.");
          System.Console.WriteLine(e.StackTrace);
        }
      }

      base.Dispose(disposing);
    }
  }
}
