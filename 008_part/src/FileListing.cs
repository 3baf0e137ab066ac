using System;
using System.IO;

public partial class FileListing
{
    /// <summary>
    /// Lists the files under szPath that match szFilter, with their size, attributes and times.
    /// The times go through Convert as local file times, as the find functions give them after
    /// FileTimeToLocalFileTime.
    /// </summary>
    public static unsafe FileEntry[] ListFiles(string szPath, string szFilter, SearchOption option)
    {
        string[] files = Directory.GetFiles(szPath, szFilter, option);
        FileEntry[] data = new FileEntry[files.Length];
        long fileTimeBase = new DateTime(1601, 1, 1).Ticks;
        for (int i = 0; i < files.Length; i++)
        {
            FileInfo info = new FileInfo(files[i]);
            long creation = info.CreationTime.Ticks - fileTimeBase;
            long lastAccess = info.LastAccessTime.Ticks - fileTimeBase;
            long lastWrite = info.LastWriteTime.Ticks - fileTimeBase;
            data[i].FileName = files[i];
            data[i].Size = info.Length;
            data[i].Attributes = info.Attributes;
            data[i].CreationTime = Convert((FileTimeBlock*)&creation);
            data[i].LastAccessTime = Convert((FileTimeBlock*)&lastAccess);
            data[i].LastWriteTime = Convert((FileTimeBlock*)&lastWrite);
        }
        return data;
    }
}
