/*
 * Stands in for a real device behind ICommDevice. Open and Close only flip an open flag and raise
 * CommStateChanged when the state actually changes, Write just prints to the console, and Read and
 * GetInBuffSize throw NotSupportedException. Received data is injected by calling SetReceiveData.
 */
using System;

namespace Communication.Devices
{
  public class CommDeviceStub : ICommDevice
  {
    public bool Open()
    {
      // A second Open returns false and raises no event.
      if(mIsOpen == true)
      {
        return false;
      }

      mIsOpen = true;
      if (CommStateChanged != null) CommStateChanged(new CommStateChangedEventArgs("CommDeviceStub", true));

      return true;
    }

    public void Close()
    {
      if(mIsOpen == false)
      {
        return;
      }
      mIsOpen = false;
      if (CommStateChanged != null) CommStateChanged(new CommStateChangedEventArgs("CommDeviceStub", false));
    }

    public bool IsOpen
    {
      get { return mIsOpen; }
    }
    
    public void Write(byte[] send)
    {
      // 無線モジュールへ送信したいバイト配列を渡す

      System.Console.WriteLine("Write");
    }

    public int GetInBuffSize()
    {
      throw new NotSupportedException();
    }
    public int Read(byte[] buffer, int offset, int count)
    {
      throw new NotSupportedException();
    }

    public event DataReceivedEventHandler DataReceived;
    public event CommStateChangedEventHandler CommStateChanged;

    /// <summary>
    /// Lets test code simulate incoming bytes; with no subscriber the data is dropped.
    /// </summary>
    public void SetReceiveData(byte[] data)
    {
      if(DataReceived != null)
      {
        DataReceivedEventArgs arg = new DataReceivedEventArgs(data);
        DataReceived(arg);
      }
    }
    private bool mIsOpen = false;
  }

}
