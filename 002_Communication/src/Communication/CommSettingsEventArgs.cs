/*
 * Carries a fixed snapshot of a chosen port, baud rate and loopback flag, and whether to connect
 * or disconnect, for passing with an event.
 */
using System;

namespace Communication
{
  public class CommSettingsEventArgs : EventArgs
  {
    public readonly string Port;
    public readonly int Baud; 
    public readonly bool IsLoopback;
    public readonly bool IsConnect;

    public CommSettingsEventArgs(string port, int baud, bool loopback, bool connect)
    {
      Port = port;
      Baud = baud;
      IsLoopback = loopback;
      IsConnect = connect;
    }

  }
}
