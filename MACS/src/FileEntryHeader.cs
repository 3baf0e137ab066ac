/*
 * Adds a fixed 260-character name, a handle, attributes, a size and three times after the
 * NativeHeaderBase fields.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
public class FileEntryHeader : NativeHeaderBase
{
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
  public string Name;
  public nint Handle;
  public uint Attributes;
  public ulong Size2;
  public uint Created;
  public uint Accessed;
  public uint Written;
}
