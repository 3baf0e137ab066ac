/*
 * Packed layout of fixed character fields of 4, 9, 17 and 5 elements, followed by three unsigned
 * values.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class NativeFileInfo
{
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
  public char[] Signature;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
  public char[] Title;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
  public char[] Description;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
  public char[] Extension;
  public uint Version;
  public uint Flags;
  public uint Length;
}
