/*
 * Shared leading layout for ExtendedHeader, FileEntryHeader and FileNameHeader, whose fields
 * follow these when marshaled with 8-byte packing.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 8)]
public class NativeHeaderBase
{
  public uint Size;
  public uint Version;
  public uint Type;
  public uint Flags;
  public uint Status;
  public long Timestamp;
  public long Offset;
  public Rectangle Header;
  public uint Width;
  public uint Height;
  public uint Depth;
  public uint Pitch;
  public uint Planes;
  public uint Colors;
  public uint Compression;
  public uint ImageSize;
  public uint XResolution;
  public uint YResolution;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
  public uint[] Reserved;
}
