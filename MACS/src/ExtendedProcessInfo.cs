/*
 * Packed layout of process statistics: identifiers, priority, counts, memory figures, a timestamp,
 * a rectangle and four reserved unsigned values.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class ExtendedProcessInfo
{
  public uint ProcessId;
  public uint ThreadId;
  public uint ParentId;
  public uint BasePriority;
  public uint Flags;
  public uint Threads;
  public uint Modules;
  public uint Handles;
  public uint Commit;
  public uint Reserve;
  public long Timestamp;
  public Rectangle Handle;
  public uint Sessions;
  public uint Pages;
  public uint Faults;
  public uint Peak;
  public uint Quota;
  public uint Limit;
  public uint Usage;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
  public uint[] Reserved;
}
