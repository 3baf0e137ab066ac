/*
 * Extends the NativeHeaderBase layout with a count, a primary descriptor, two fixed entries, a
 * level, an offset, names and paths.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
public class ExtendedHeader : NativeHeaderBase
{
  public uint Count;
  public ItemDescriptor2 Primary;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
  public ItemDescriptor2[] Entries;
  public uint Level;
  public uint Offset7;
  public NameBuffer[] Names;
  public PathPair[] Paths;
}
