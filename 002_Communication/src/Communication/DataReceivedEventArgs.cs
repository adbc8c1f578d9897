/*
 * Carries a received byte array to DataReceived handlers by reference, without copying it.
 */
using System;

namespace Communication
{
  public class DataReceivedEventArgs : EventArgs
  {
    public readonly byte[] Data;

    public DataReceivedEventArgs(byte[] data)
    {
      Data = data;
    }

  }
}
