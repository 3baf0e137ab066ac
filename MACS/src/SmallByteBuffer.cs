/*
 * Marshals 1024 inherited bytes followed by 512 more.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class SmallByteBuffer : FixedByteBuffer
{
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
  public byte[] ExtraBytes;
}
