/// <summary>
/// Plain managed file entry; every field starts at zero or null.
/// </summary>
public class FileEntry
{
  public uint Id = 0U;
  public string Path = (string) null;
  public long Size = 0L;
  public long Modified = 0L;
  public uint Attributes = 0U;
  public uint Flags = 0U;
  public uint Reserved = 0U;
}
