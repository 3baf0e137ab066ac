/*
 * Fixed 256-character Unicode text field.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public class NameBuffer
{
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
  public string Text;
}
