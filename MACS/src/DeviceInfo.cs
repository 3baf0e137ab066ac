/*
 * Packed layout of a device record: type, size, a rectangle, four edges, and two int arrays of
 * exactly 32 elements.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class DeviceInfo
{
  public uint Type;
  public uint Size;
  public Rectangle Handle;
  public uint Left;
  public uint Top;
  public uint Right;
  public uint Bottom;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
  public int[] Keys;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
  public int[] Values;
}
