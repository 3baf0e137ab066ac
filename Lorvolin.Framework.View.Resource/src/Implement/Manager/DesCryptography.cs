/*
 * Encrypts and decrypts bytes and UTF-8 text with DES, using one 8-byte key that also serves as
 * the initialisation vector. Each constructor fixes the key in _key. Every Encrypt and Decrypt
 * call then builds a fresh DESCryptoServiceProvider from that key and runs a single
 * TransformFinalBlock, so no cipher state carries over between calls. Exceptions inside a
 * transform are caught and reported as a null result, or as an empty string from DecryptText,
 * instead of propagating to the caller.
 */
namespace Lorvolin.Framework.View.Resource.Implement.Manager
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// 共有規約DesCryptography。
    /// </summary>
    public class DesCryptography
    {
        /// <summary>
        /// なし。
        /// </summary>
        protected DesCryptography()
        {
            // The parameterless constructor is protected, so only derived classes get this
            // built-in key.
            this._key = Encoding.UTF8.GetBytes("CHANGEME");
        }

        /// <summary>
        /// 鍵指定コンストラクタ
        /// </summary>
        /// <param name="key">8バイトの秘密鍵。</param>
        public DesCryptography(byte[] key)
        {
            if (null != key)
            {
                // _keyLength is in bits, so 64 / 8 gives an 8-byte buffer whatever the length of
                // the supplied key.
                this._key = new byte[_keyLength / 8];
                for (int index = 0; index < this._key.Length; index++)
                {
                    if (index < key.Length)
                    {
                        this._key[index] = key[index];
                        continue;
                    }
                    // Copying stops once the input runs out. For example, a 5-byte key fills
                    // positions 0 to 4, and positions 5 to 7 keep their default value. Input bytes
                    // beyond the eighth are never read.
                    return;
                }
            }
            else
            {
                this._key = Encoding.UTF8.GetBytes("CHANGEME");
            }
        }

        /// <summary>
        /// 鍵指定コンストラクタ
        /// </summary>
        /// <param name="key">8バイトの秘密鍵。</param>
        public DesCryptography(string key)
        {
            // 渡された鍵文字列のバイト長チェック
            int len = key.Length;

            // Normalises the key to exactly 8 characters: "abcdefghij" becomes "abcdefgh", and
            // "abc" becomes "abc00000".
            if (len > 8)
            {
                // 8文字以下に丸める
                key = key.Substring(0, 8);
            }
            else if (len < 8)
            {
                // 8バイトになるように足りない分を'0'で補う
                key = key.PadRight(8, '0');
            }

            this._key = Encoding.UTF8.GetBytes(key);
        }

        /// <summary>
        /// データの暗号化
        /// </summary>
        /// <param name="data">暗号化するバイナリデータ。</param>
        /// <returns>暗号化されたCBinary。</returns>
        public byte[] Encrypt(byte[] data)
        {
            // Null input returns null without creating a provider. Failures below are caught and
            // also yield null, so callers cannot tell the two cases apart.
            if (data == null)
            {
                return null;
            }

            byte[] retVal = null;
            try
            {
                // サービスプロバイダの作成
                DESCryptoServiceProvider des = this.CreateServiceProvider();

                // 暗号化
                using (ICryptoTransform cryptor = des.CreateEncryptor())
                {
                    // By default DESCryptoServiceProvider uses CBC with PKCS7 padding, so the
                    // output is rounded up to the next multiple of 8 bytes. For example, 5 bytes
                    // in gives 8 out, and 8 bytes in gives 16 out.
                    retVal = cryptor.TransformFinalBlock(data, 0, data.Length);
                }
            }
            catch (Exception)
            {
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// 文字列の暗号化。
        /// </summary>
        /// <param name="str">暗号化する文字列。</param>
        /// <returns>暗号化されたCBinary。</returns>
        public byte[] Encrypt(string str)
        {
            byte[] retVal = null;

            try
            {
                // サービスプロバイダの作成
                DESCryptoServiceProvider des = this.CreateServiceProvider();

                // A null string makes GetBytes throw, and the catch below turns that into a null
                // result.
                byte[] data = Encoding.UTF8.GetBytes(str);

                // 暗号化
                using (ICryptoTransform cryptor = des.CreateEncryptor())
                {
                    retVal = cryptor.TransformFinalBlock(data, 0, data.Length);
                }
            }
            catch (Exception)
            {
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// データの復号化
        /// </summary>
        /// <param name="bcrypt">暗号化されたバイナリデータ</param>
        /// <returns>復号化されたバイナリデータ</returns>
        public byte[] Decrypt(byte[] bcrypt)
        {
            if (bcrypt == null)
            {
                return null;
            }

            byte[] retVal = null;
            try
            {
                // サービスプロバイダの作成
                DESCryptoServiceProvider des = this.CreateServiceProvider();

                // 復号化する
                using (ICryptoTransform cryptor = des.CreateDecryptor())
                {
                    // Input not produced with this key usually fails the padding check and throws,
                    // and the catch then returns null.
                    retVal = cryptor.TransformFinalBlock(bcrypt, 0, bcrypt.Length);
                }
            }
            catch (Exception)
            {
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// 文字列の復号化
        /// </summary>
        /// <param name="bcrypt">暗号化されたバイナリデータ</param>
        /// <returns>復号化された文字列</returns>
        public string DecryptText(byte[] bcrypt)
        {
            // Starts as empty so that null input or a failed decryption yields an empty string
            // rather than null.
            string retVal = string.Empty;

            byte[] decryptBinary = this.Decrypt(bcrypt);
            if (decryptBinary != null)
            {
                retVal = Encoding.UTF8.GetString(decryptBinary);
            }

            return retVal;
        }

        /// <summary>
        /// 暗号鍵ブロックの作成
        /// </summary>
        /// <returns>DESのサービスプロバイダ</returns>
        private DESCryptoServiceProvider CreateServiceProvider()
        {
            DESCryptoServiceProvider des = null;

            try
            {
                des = new DESCryptoServiceProvider();

                // DES works on 64-bit blocks, so reusing _keyLength here sets the block size to 64
                // bits.
                des.BlockSize = _keyLength;
                des.Key = this._key;
                // The same 8 bytes serve as key and IV. Decrypt can therefore rebuild the IV from
                // _key, and nothing extra needs to be stored with the ciphertext.
                des.IV = this._key;
            }
            catch (Exception)
            {
            }

            return des;
        }

        /// <summary>
        /// 鍵長
        /// </summary>
        private const int _keyLength = 64;

        /// <summary>
        /// 鍵データ
        /// </summary>
        private byte[] _key;
    }
}
