/*
 * Holds five lists of tag sources and a mode; SkipAuxiliary makes BitmapConverter.MergeTagTables
 * zero its auxiliary slot.
 */
using System.Collections.Generic;

public class ImageTagSet
{
  public List<ITagSource> PrimaryTags;
  public List<ITagSource> SecondaryTags;
  public List<ITagSource> TertiaryTags;
  public List<ITagSource> ExtraTags;
  public List<ITagSource> FallbackTags;
  public ImageTagSet.DecodeFlags Mode;

  public enum DecodeFlags
  {
    SkipAuxiliary = 1,
    Default = 0,
  }
}
