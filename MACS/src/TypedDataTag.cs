/*
 * Stores one tag: a 16-bit key, a format and a typed value array, exposed as a count, a typed
 * array or raw bytes. The constructor keeps its own copy of the values. GetBytes pins that array
 * to copy its memory out, and CopyTo writes those bytes to native memory and reports their length.
 */
using System;
using System.Runtime.InteropServices;

internal class TypedDataTag<T> : IDataHolder<T> where T : struct
{
  protected ushort TagKey;
  protected TagFormat Format;
  protected T[] DataValues;

  public virtual ushort TagID
  {
    get
    {
      ushort key = this.TagKey;
      return key;
    }
  }

  public virtual TagFormat TagFormat
  {
    get
    {
      TagFormat format = this.Format;
      return format;
    }
  }

  /// <summary>
  /// Null data counts as 0. The length is cast to ushort, so 65,537 values report 1.
  /// </summary>
  public virtual ushort DataNum
  {
    get
    {
      ushort length;
      if (this.DataValues == null)
        length = (ushort) 0;
      else
        length = (ushort) this.DataValues.Length;
      return length;
    }
  }

  public virtual T[] Data
  {
    get
    {
      T[] values = this.DataValues;
      return values;
    }
    // Unlike the constructor, the setter keeps the caller's array itself, so later changes to that
    // array show through.
    set
    {
      this.DataValues = value;
    }
  }

  /// <summary>
  /// id must not be null, because its Id is read immediately. Null or empty values leave DataValues
  /// null, so DataNum is 0 and GetBytes returns an empty array.
  /// </summary>
  public TypedDataTag(TagIdentifier id, TagFormat format, T[] values)
  {
    T[] destinationArray = (T[]) null;
    this.TagKey = id.Id;
    this.Format = format;
    this.DataValues = (T[]) null;
    if (values == null || values.Length <= 0)
      return;
    destinationArray = new T[values.Length];
    values.CopyTo((Array) destinationArray, 0);
    this.DataValues = destinationArray;
  }

  /// <summary>
  /// Casts the stored array through object: null data gives null, and InvalidCastException is
  /// thrown when the runtime will not treat the array as TData[].
  /// </summary>
  public virtual TData[] GetData<TData>() where TData : struct
  {
    TData[] result = (TData[]) null;
    result = (TData[]) (object) this.DataValues;
    return result;
  }

  /// <summary>
  /// The values' bytes as they lie in memory, DataNum values long; null data gives no bytes.
  /// </summary>
  public virtual byte[] GetBytes()
  {
    // Three ushort values give 3 × 2 = 6 bytes. Because DataNum wraps at 65,536, larger arrays
    // copy only that wrapped number of elements.
    byte[] bytes = new byte[this.DataNum * Marshal.SizeOf(typeof (T))];
    if (bytes.Length > 0)
    {
      // Pinning stops the array from moving during the raw copy, and the handle is freed straight
      // afterwards.
      GCHandle handle = GCHandle.Alloc((object) this.DataValues, GCHandleType.Pinned);
      Marshal.Copy(handle.AddrOfPinnedObject(), bytes, 0, bytes.Length);
      handle.Free();
    }
    return bytes;
  }

  /// <summary>
  /// destination must have room for the full byte count, which is written to length after the copy;
  /// a tag with no data copies nothing and sets length to 0.
  /// </summary>
  public virtual unsafe void CopyTo(byte* destination, uint* length)
  {
    byte[] bytes = this.GetBytes();
    Marshal.Copy(bytes, 0, (IntPtr) destination, bytes.Length);
    *length = (uint) bytes.Length;
  }
}
