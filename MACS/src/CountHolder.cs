/// <summary>
/// A mutable box around a single unsigned count, shared by reference.
/// </summary>
public class CountHolder
{
  public uint Count;
}
