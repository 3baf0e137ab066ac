/// <summary>
/// Wraps a 16-bit tag number, built from a raw ushort or cast from one of five tag enums; Id reads
/// it back.
/// </summary>
public class TagIdentifier
{
  private ushort id;

  /// <summary>
  /// Private, so every instance carries an explicit value.
  /// </summary>
  private TagIdentifier()
  {
  }

  public TagIdentifier(ushort value)
  {
    this.id = value;
  }

  public TagIdentifier(SecondaryTagId value)
  {
    this.id = (ushort) value;
  }

  public TagIdentifier(ExifTag value)
  {
    this.id = (ushort) value;
  }

  public TagIdentifier(TertiaryTagId value)
  {
    this.id = (ushort) value;
  }

  public TagIdentifier(FallbackTagId value)
  {
    this.id = (ushort) value;
  }

  public TagIdentifier(TiffTag value)
  {
    this.id = (ushort) value;
  }

  public ushort Id
  {
    get
    {
      ushort key = this.id;
      return key;
    }
  }
}
