/// <summary>
/// Four unsigned rectangle edges held in a class.
/// </summary>
public class Rectangle2
{
  public uint Left;
  public uint Top;
  public uint Right;
  public uint Bottom;
}
