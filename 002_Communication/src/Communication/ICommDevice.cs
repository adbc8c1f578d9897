namespace Communication
{
  public delegate void DataReceivedEventHandler(DataReceivedEventArgs e);
  public delegate void CommStateChangedEventHandler(CommStateChangedEventArgs e);

  /// <summary>
  /// A byte device that opens, closes, writes and reads, and reports received data and its
  /// state through events.
  /// </summary>
  public interface ICommDevice
  {
    bool Open();
    void Close();
    bool IsOpen { get; }
    void Write(byte[] send);
    int GetInBuffSize();
    int Read(byte[] buffer, int offset, int count);

    event DataReceivedEventHandler DataReceived;
    event CommStateChangedEventHandler CommStateChanged;
  }
}
