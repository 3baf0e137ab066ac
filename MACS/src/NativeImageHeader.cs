/*
 * Image header layout whose two 128-element char arrays use CharSet.Auto, so their marshaled width
 * depends on the platform; block pairs, mode, payload and size follow.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
public class NativeImageHeader
{
  public uint SizeBytes;
  public uint Attributes;
  public uint Timestamp;
  public ushort Count;
  public ColorValue Header;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
  public char[] Name;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
  public char[] Description;
  public Pair32Unsigned FirstBlock;
  public Pair32Unsigned SecondBlock;
  public ushort Index;
  public Pair32Unsigned ThirdBlock;
  public ushort Mode;
  public Size2Int Payload;
  public ushort Width;
  public ushort Height;
}
