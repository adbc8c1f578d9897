/*
 * Reports a port's connection state with an event. The two-argument constructor builds State from
 * the port name, a space and the bool (for example "COM4 True"), while the other constructor takes
 * State as given.
 */
using System;

namespace Communication
{
  public class CommStateChangedEventArgs : EventArgs
  {
    public readonly string Port;
    public readonly bool Connection;
    public readonly string State;

    public CommStateChangedEventArgs(string port, bool connection)
    {
      Port = port;
      Connection = connection;
      State = port + " " + connection;
    }
    public CommStateChangedEventArgs(string port, bool connection, string stateString)
    {
      Port = port;
      Connection = connection;
      State = stateString;
    }
  }
}
