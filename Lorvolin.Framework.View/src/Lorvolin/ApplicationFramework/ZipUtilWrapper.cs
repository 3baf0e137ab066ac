/*
 * Extracts every entry of a ZIP archive under a target folder with System.IO.Compression,
 * overwriting files of the same name and returning how many files were written.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Lorvolin.ApplicationFramework
{
    /// <summary>
    /// ZIPファイルの解凍を行うクラス
    /// </summary>
    public class ZipUtilWrapper : IDisposable
    {
        /// <summary>
        /// ZIPファイルをフォルダに解凍します。同名のファイルは上書きします。
        /// </summary>
        /// <param name="zipFile">ZIPファイルのパス</param>
        /// <param name="targetPath">解凍先フォルダ</param>
        /// <returns>解凍したファイル数。失敗した場合は-1</returns>
        public int Extract(string zipFile, string targetPath)
        {
            int count = 0;
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(zipFile))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string path = Path.Combine(targetPath, entry.FullName);
                        // An entry with an empty Name is a folder entry such as "docs/"; it only
                        // creates the folder and is not counted, so an archive of "docs/",
                        // "docs/a.txt" and "b.txt" returns 2.
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            Directory.CreateDirectory(path);
                            continue;
                        }
                        // Parent folders are created first because ExtractToFile does not create
                        // them.
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        entry.ExtractToFile(path, true);
                        count++;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure returns -1, even after some files were already written; those files
                // stay on disk.
                return -1;
            }
            return count;
        }

        /// <summary>解放処理</summary>
        public void Dispose()
        {
        }
    }
}
