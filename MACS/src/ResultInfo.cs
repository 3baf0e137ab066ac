/*
 * Image result details: dimensions, depth, length, validity flag, name and description.
 */
using System.Runtime.CompilerServices;

public class ResultInfo : InfoBase
{
  public uint Width;
  public uint Height;
  public uint Depth;
  public uint Length;
  public bool IsValid;
  public string Name;
  public string Description;
}
