/*
 * Computes an MD5 digest of a file as a 32-character lowercase hex string, stores it as the single
 * line of a companion file, and later checks a file against such a companion. Both CreateMD5File
 * and MD5Compare get the digest from CreateMD5Sum, which returns an empty string when the file
 * cannot be read. Callers treat that empty result as a failure. Errors from reading, hashing or
 * writing are turned into a false result instead of being thrown.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// パラメータファイルのＣＲＣファイルを作成する
    /// </summary>
    class CrcFileCreator
    {

        #region ディフォルトコンストラクタ

        /// <summary>
        /// CrcFileCreator
        /// </summary>
        public CrcFileCreator()
        {
        }

        #endregion

        /// <summary>
        /// MD5値の比較
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="crcPath">ＣＲＣファイルパス</param>
        /// <returns>判定結果　true:正常 false:異常</returns>
        public static bool MD5Compare(string filePath,string crcPath)
        {
            try
            {
                string md5Guru = string.Empty;
                string md5csv = string.Empty;

                // The companion is read with the system default encoding, and only its first line
                // counts. An empty companion gives a null line, which then fails the comparison
                // below.
                using (StreamReader inFile = new StreamReader(crcPath,Encoding.Default))
                {
                    md5csv = inFile.ReadLine();
                    inFile.Close();
                }

                // The digest is computed only after the companion was read, so a missing companion
                // fails before the target file is opened.
                md5Guru = CrcFileCreator.CreateMD5Sum(filePath);

                if(string.IsNullOrEmpty(md5Guru))
                {
                    return false;
                }

                // The comparison is exact and case-sensitive. The computed digest is lowercase, so
                // a companion holding the same digest in uppercase is reported as a mismatch.
                if(string.Compare(md5csv,md5Guru) != 0)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// ＭＤ5ファイル作成
        /// </summary>
        /// <param name="path">対象ファイルパス</param>
        /// <returns>実行結果　true：正常　false：異常</returns>
        public static bool CreateMD5File(string path)
        {
            //作成するファイルパスの作成
            string createCrcPath = Path.ChangeExtension(path, "crc");

            // The companion sits beside the target with its extension replaced, so data\a.prm gets
            // data\a.crc.
            return CrcFileCreator.CreateMD5File(path, createCrcPath);
        }

        /// <summary>
        /// ＭＤ5ファイル作成
        /// </summary>
        /// <param name="path">対象ファイルパス</param>
        /// <param name="createCrcPath">作成先ファイルパス</param>
        /// <returns>実行結果　true：正常　false：異常</returns>
        public static bool CreateMD5File(string path, string createCrcPath)
        {

            string md5Guru = string.Empty;

            try
            {
                md5Guru = CrcFileCreator.CreateMD5Sum(path);

                if(string.IsNullOrEmpty(md5Guru))
                {
                    return false;
                }

                // An existing companion file is overwritten. The digest is written with a line
                // ending, which matches the ReadLine in MD5Compare.
                using (StreamWriter inFile = new StreamWriter(createCrcPath))
                {
                    inFile.WriteLine(md5Guru);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ＭＤ５ハッシュ作成
        /// </summary>
        /// <param name="path">対象ファイルパス</param>
        /// <returns>生成したハッシュ値を返す</returns>
        public static string CreateMD5Sum(string path)
        {
            string md5sum = string.Empty;

            try
            {
                FileStream fp = new FileStream(path, FileMode.Open, FileAccess.Read);

                // BitConverter formats the 16 hash bytes as pairs like "AB-CD-…". Lowercasing and
                // removing the dashes gives "abcd…", which is 32 characters long.
                md5sum = BitConverter.ToString(MD5.Create().ComputeHash(fp)).ToLower().Replace("-", "");

                fp.Close();
            }
            catch(Exception ex)
            {
                // On any failure the exception is printed to the console and the empty string is
                // returned, which both callers check for.
                Console.WriteLine(ex.ToString());
            }
            return md5sum;
        }
    }
}
