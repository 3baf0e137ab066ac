/*
 * A key, a value, a kind and a level, with automatic marshaled character set.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
public class ResourceEntry
{
  public string Key;
  public string Value;
  public ValueType Kind;
  public int Level;
}
