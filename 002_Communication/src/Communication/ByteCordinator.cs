/*
 * Converts unsigned 32- and 16-bit integers to and from big-endian bytes in a caller-supplied
 * buffer at a given offset. The Expand methods write and the Merge methods read, so a value that
 * Expand32 writes at an offset comes back from Merge32 at the same offset.
 */
namespace Communication
{
  public class ByteCordinator
  {
    public static bool Expand32(byte[] buffer, int iOffset, uint data )
    {
      int e = iOffset;

      // The most significant byte goes first, so 0x12345678 becomes 12 34 56 78 at buffer[iOffset]
      // to buffer[iOffset+3].
      buffer[e++] = (byte)(data >> 24);
      buffer[e++] = (byte)(data >> 16);
      buffer[e++] = (byte)(data >> 8);
      buffer[e++] = (byte)(data >> 0);
      return true;
      
    }

    public static bool Expand32(byte[] buffer, int iOffset, uint[] data)
    {
      int e = iOffset;

      // Each value takes the next 4 bytes, so an array of n values fills 4*n bytes.
      foreach (uint d in data)
      {
        Expand32(buffer, e, d);
        e += 4;
      }
      return true;
    }
    public static bool Expand16(byte[] buffer, int iOffset, ushort data )
    {
      int e = iOffset;

      buffer[e++] = (byte)(data >> 8);
      buffer[e++] = (byte)(data >> 0);
      return true;

    }


    public static uint Merge32(byte[] buffer, int iOffset)
    {
      int e = iOffset;
      uint data = 0;

      data += (uint)(buffer[e++] << 24);
      data += (uint)(buffer[e++] << 16);
      data += (uint)(buffer[e++] << 8);
      data += (uint)(buffer[e++] << 0);

      return data;
    }


    public static ushort Merge16(byte[] buffer, int iOffset)
    {
      int e = iOffset;
      ushort data = 0;

      data += (ushort)(buffer[e++] << 8);
      data += (ushort)(buffer[e++] << 0);

      return data;

    } 

  }
}
