/*
 * Holds one serial port choice (port name, baud rate and loopback flag), which starts as COM4,
 * 115200 and off, and supplies candidate port names and baud rates to choose from.
 */
using System.IO.Ports;

namespace Communication
{
  public class CommPortSetting
  {
    private string _ComPort = "COM4";
    private int _Baudrate = 115200;
    private bool _LoopBack = false;

    private int[] _Baudrates = { 9600, 19200, 38400, 57600, 115200 };


    public string ComPort
    {
      get { return _ComPort; }
      set { _ComPort = value; }
    }

    public int Baudrate
    {
      get { return _Baudrate; }
      set { _Baudrate = value; }
    }

    public bool LoopBack
    {
      get { return _LoopBack; }
      set { _LoopBack = value; }
    }

    public override string ToString()
    {
      return _ComPort + "," + _Baudrate + "," + _LoopBack;
    }

    /// <summary>
    /// With bAutoCorrect false this returns the fixed names COM1 to COM20, whether or not those
    /// ports exist; with true it returns the names the system reports now.
    /// </summary>
    public string[] GetPortNames(bool bAutoCorrect)
    {
      string[] portNames;

      if(bAutoCorrect == false)
      {
        portNames = new string[20];
        for (int i = 0; i < 20; i++)
        {
          portNames[i] = "COM" + (i + 1);
        }
      }
      else
      {
        portNames = SerialPort.GetPortNames();
      }

      return portNames;
    }

    public int[] Baudrates 
    { 
      get {return _Baudrates;}
    }
  }
}
