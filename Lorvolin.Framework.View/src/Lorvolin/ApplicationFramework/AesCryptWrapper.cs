/*
 * Wraps the inherited AES routines with file and string helpers. Decrypt(path) reads a whole file
 * and hands its bytes to the inherited byte-array Decrypt. Encrypt(path, data, length) encrypts
 * the start of a buffer and writes it out. DecryptString turns a decrypted prefix into UTF-8 text.
 * The file methods report failure by null or false, while DecryptString throws instead.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Lorvolin.Framework.View.Resource.Implement.Manager;

namespace Lorvolin.ApplicationFramework
{
    /// <summary>
    /// 設定・ログ・ファームウェア情報ファイルの暗号化/復号化を行うクラス。
    /// AesCryptography(独自に生成しているキー)でファイルとバイト列を扱います。
    /// </summary>
    public class AesCryptWrapper : AesCryptography, IDisposable
    {
        /// <summary>
        /// 暗号化モード(1:通常ファイル、2:基本設定ファイル)。
        /// AesCryptography が持つキーは一つなので、どちらのモードもそのキーを使います。
        /// </summary>
        private readonly int _mode;

        /// <summary>
        /// コンストラクタ(モード1)
        /// </summary>
        public AesCryptWrapper()
            : this(1)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mode">暗号化モード</param>
        public AesCryptWrapper(int mode)
            : base()
        {
            _mode = mode;
        }

        /// <summary>
        /// ファイルを読み込み、復号化したデータを返します。
        /// </summary>
        /// <param name="path">暗号化ファイルのパス</param>
        /// <returns>復号化したデータ。読めない、または復号できない場合はnull</returns>
        public byte[] Decrypt(string path)
        {
            // A missing file yields null without calling the inherited decryption; read errors on
            // a file that exists are not caught here.
            if (!File.Exists(path))
            {
                return null;
            }
            return Decrypt(File.ReadAllBytes(path));
        }

        /// <summary>
        /// データを暗号化してファイルに書き込みます。
        /// </summary>
        /// <param name="path">書き込み先ファイルのパス</param>
        /// <param name="data">データ</param>
        /// <param name="length">データの長さ</param>
        /// <returns>成功:true</returns>
        public bool Encrypt(string path, byte[] data, int length)
        {
            // Rejects a length outside 0 to data.Length before copying, so Array.Copy is given a
            // valid count; length 0 encrypts an empty array.
            if (data == null || length < 0 || length > data.Length)
            {
                return false;
            }
            // Only the first length bytes are encrypted: for a 100-byte buffer with length 40,
            // bytes 0 to 39 go into the file.
            byte[] plain = new byte[length];
            Array.Copy(data, plain, length);
            byte[] crypt = Encrypt(plain);
            if (crypt == null)
            {
                return false;
            }
            // A write failure, such as a missing folder or a locked file, is reported as false
            // rather than thrown.
            try
            {
                File.WriteAllBytes(path, crypt);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 暗号化されたデータを復号化し、UTF-8の文字列で返します。
        /// </summary>
        /// <param name="data">暗号化データ</param>
        /// <param name="length">データの長さ</param>
        /// <returns>文字列</returns>
        /// <exception cref="CryptographicException">復号できない場合</exception>
        public string DecryptString(byte[] data, int length)
        {
            // Only the first length bytes are decrypted, so a larger receive buffer can be passed
            // with the count actually filled.
            byte[] crypt = new byte[length];
            Array.Copy(data, crypt, length);
            byte[] plain = Decrypt(crypt);
            // A null from the inherited Decrypt becomes an exception, so callers get either text
            // or a throw, never null.
            if (plain == null)
            {
                throw new CryptographicException();
            }
            return Encoding.UTF8.GetString(plain);
        }

        /// <summary>
        /// 解放処理(保持しているリソースはありません)
        /// </summary>
        public void Dispose()
        {
        }
    }
}
