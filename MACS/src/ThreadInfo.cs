/*
 * Packed thread record: a rectangle, a priority, flags and an id.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class ThreadInfo
{
  public Rectangle Handle;
  public uint Priority;
  public uint Flags;
  public uint Id;
}
