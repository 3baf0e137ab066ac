/*
 * Packed record of a named item with an index, a rectangle, a count and a step.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public class ItemDescriptor2
{
  public NamedRecord Info;
  public uint Index;
  public uint Left;
  public uint Top;
  public uint Right;
  public uint Bottom;
  public uint Count;
  public uint Step;
}
