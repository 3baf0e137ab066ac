/*
 * Convenience overloads list only a directory's top level, one defaulting the filter to "*", and a
 * helper turns a raw file time into a DateTime.
 */
using System;
using System.IO;

public partial class FileListing
{
    public static FileEntry[] ListFiles(string szPath, string szFilter)
    {
        FileEntry[] data = ListFiles(szPath, szFilter, SearchOption.TopDirectoryOnly);
        return data;
    }
    public static FileEntry[] ListFiles(string szPath)
    {
        FileEntry[] data = ListFiles(szPath, "*", SearchOption.TopDirectoryOnly);
        return data;
    }

    unsafe private static DateTime Convert(FileTimeBlock* stSysTime)
    {
        // Reads both halves as one 64-bit count of 100-nanosecond ticks; adding 1600 years moves
        // the 1601 epoch onto DateTime's year-one origin, labelled Local without conversion.
        return new DateTime(*(long*)stSysTime, DateTimeKind.Local).AddYears(1600);
    }
}

public struct FileTimeBlock
{
    public uint dwLowDateTime;
    public uint dwHighDateTime;
}

public struct FileEntry
{
    public string FileName;
    public long Size;
    public FileAttributes Attributes;
    public DateTime CreationTime;
    public DateTime LastAccessTime;
    public DateTime LastWriteTime;
}
