/*
 * Packed layout of exactly 1024 bytes, carried as a managed byte array.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class FixedByteBuffer
{
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
  public byte[] Bytes;
}
