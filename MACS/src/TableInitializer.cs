/*
 * Fills a native tag filter set made of five sections at byte offsets 0, 8192, 16384, 24576 and
 * 32768, the same sections BitmapConverter.MergeTagTables reads. The first section gets every
 * TiffTag value and the section at 24576 every ExifTag value; the other three are only
 * initialized.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

internal class TableInitializer
{
  private static object SyncRoot = new object();
  private static bool IsInitialized = false;

  private static unsafe void InitializeTables(NativeTagFilterSet* tables)
  {
    TableInitializer.AddEnumValues<TiffTag>((NativeTagFilter*) tables);
    NativeMethods.InitializeFilter((NativeTagFilter*) ((byte*) tables + 8192));
    TableInitializer.AddEnumValues<ExifTag>((NativeTagFilter*) ((byte*) tables + 24576));
    NativeMethods.InitializeFilter((NativeTagFilter*) ((byte*) tables + 16384));
    NativeMethods.InitializeFilter((NativeTagFilter*) ((byte*) tables + 32768));
  }

  /// <summary>
  /// Each enum value is unboxed to ushort, which succeeds when TEnum's underlying type is ushort;
  /// values are added in GetValues order.
  /// </summary>
  private static unsafe void AddEnumValues<TEnum>(NativeTagFilter* filter) where TEnum : struct, IComparable, IConvertible, IFormattable
  {
    Array values = Enum.GetValues(typeof (TEnum));
    if (values == null)
    {
      return;
    }
    else
    {
      int index = 0;
      while (index < values.Length)
      {
        NativeMethods.AddFilterTag(filter, (ushort) values.GetValue(index));
        ++index;
      }
    }
  }
}
