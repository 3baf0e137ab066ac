/// <summary>
/// Factory for tags: each method pairs one element type with one TagFormat and wraps the values in
/// a TypedDataTag.
/// </summary>
internal class TagFactory : IVertexWriter
{
  /// <summary>
  /// Builds an Ascii-format tag from the bytes exactly as given; no terminating zero is appended
  /// here.
  /// </summary>
  public virtual ITagSource WriteBytes(TagIdentifier id, byte[] values)
  {
    return (ITagSource) new TypedDataTag<byte>(id, TagFormat.Ascii, values);
  }

  /// <summary>
  /// TypedDataTag copies the array, so later edits to the caller's array do not reach the tag, and
  /// a null or empty array leaves the tag with no data.
  /// </summary>
  public virtual ITagSource CreateByteArrayTag(TagIdentifier id, byte[] values)
  {
    return (ITagSource) new TypedDataTag<byte>(id, TagFormat.Byte, values);
  }

  public virtual ITagSource CreateUInt16Tag(TagIdentifier id, ushort[] values)
  {
    return (ITagSource) new TypedDataTag<ushort>(id, TagFormat.Short, values);
  }

  public virtual ITagSource CreateUInt32Tag(TagIdentifier id, uint[] values)
  {
    return (ITagSource) new TypedDataTag<uint>(id, TagFormat.Long, values);
  }

  public virtual ITagSource CreateReferenceTag(TagIdentifier id, Pair32Unsigned[] values)
  {
    return (ITagSource) new TypedDataTag<Pair32Unsigned>(id, TagFormat.Rational, values);
  }

  public virtual ITagSource CreateSByteTag(TagIdentifier id, sbyte[] values)
  {
    return (ITagSource) new TypedDataTag<sbyte>(id, TagFormat.SByte, values);
  }

  /// <summary>
  /// Takes the same byte data as CreateByteArrayTag but marks it Undefined rather than Byte.
  /// </summary>
  public virtual ITagSource CreateOctetTag(TagIdentifier id, byte[] values)
  {
    return (ITagSource) new TypedDataTag<byte>(id, TagFormat.Undefined, values);
  }

  public virtual ITagSource CreateInt16Tag(TagIdentifier id, short[] values)
  {
    return (ITagSource) new TypedDataTag<short>(id, TagFormat.SShort, values);
  }

  public virtual ITagSource CreateInt32Tag(TagIdentifier id, int[] values)
  {
    return (ITagSource) new TypedDataTag<int>(id, TagFormat.SLong, values);
  }

  public virtual ITagSource CreateRationalTag(TagIdentifier id, Size2Int[] values)
  {
    return (ITagSource) new TypedDataTag<Size2Int>(id, TagFormat.SRational, values);
  }

  /// <summary>
  /// Produces an Unknown-format tag holding a single zero byte, so DataNum is 1 and GetBytes
  /// returns one byte.
  /// </summary>
  public virtual ITagSource Finish(TagIdentifier id)
  {
    byte[] data = new byte[1];
    data[0] = (byte) 0;
    return (ITagSource) new TypedDataTag<byte>(id, TagFormat.Unknown, data);
  }
}
