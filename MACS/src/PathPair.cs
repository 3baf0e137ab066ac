/*
 * Two fixed 256-character Unicode paths: a source and a destination.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public class PathPair
{
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
  public string Source;
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
  public string Destination;
}
