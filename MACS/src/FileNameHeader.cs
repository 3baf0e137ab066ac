/*
 * Adds a fixed 260-character path, a handle, details and 11 padding bytes after the
 * NativeHeaderBase fields.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
public class FileNameHeader : NativeHeaderBase
{
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
  public string FilePath;
  public nint Handle;
  public FileDetails Details;
  [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
  public byte[] Padding;
}
