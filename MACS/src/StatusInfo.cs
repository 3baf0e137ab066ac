/*
 * Status details: an enabled flag, a code and a level.
 */
using System.Runtime.Versioning;

public class StatusInfo : InfoBase
{
  public bool IsEnabled;
  public ushort Code;
  public ushort Level;
}
