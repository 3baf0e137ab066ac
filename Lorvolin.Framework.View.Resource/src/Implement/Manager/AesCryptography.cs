/*
 * Encrypts and decrypts bytes or UTF-8 text with AES in CBC mode with PKCS7 padding. Each instance
 * holds one 16-byte key, which is used as both the key and the IV. Each constructor shapes its
 * input into that key, and every Encrypt or Decrypt call builds a new provider from it. Failures
 * are not thrown: the byte methods return null and DecryptText returns an empty string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Lorvolin.Framework.View.Resource.Implement.Manager
{
    /// <summary>
    /// AES（128bit）暗号化のクラスです。
    /// </summary>
    public class AesCryptography
    {
        #region // 内部メンバ定義
        /// <summary>
        /// AES鍵のビット長を表す定数です。
        /// </summary>
        private const int _keyLength = 128;

        /// <summary>
        /// AES鍵のバイト長を表す定数です。
        /// </summary>
        private const int _keySize = _keyLength / 8;
        private byte[] _key;
        #endregion

        /// <summary>
        /// 独自に生成しているキーでAESBOXを生成します。
        /// </summary>
        protected AesCryptography() 
        {
            _key = System.Text.Encoding.UTF8.GetBytes("PLACEHOLDER_KEY0");
        }
        
        /// <summary>
        /// 指定されたキーでAESBOXを生成します。
        /// </summary>
        /// <param name="key">AESBOXのキー</param>
        public AesCryptography(byte[] key)
        {
            if (key != null)
            {
                this._key = new byte[_keySize];
                // At most 16 bytes are copied, so a longer key is cut to its first 16.
                for (int i = 0; i < _keySize; i++)
                {
                    if (i < key.Length)
                    {
                        this._key[i] = key[i];
                    }
                    else
                    {
                        // A shorter key stops the copy here and the remaining bytes stay zero, so
                        // a 10-byte key gives 10 copied bytes and 6 zero bytes.
                        return;
                    }
                }
            }
            else //アプリは必ず暗号化を行うのでこのパターンはないと思う。
            {
                _key = System.Text.Encoding.UTF8.GetBytes("PLACEHOLDER_KEY0");
            }
        }

        /// <summary>
        /// 暗号鍵でAESBOXを生成します。
        /// </summary>
        public AesCryptography(string key)
        {
            var count = key.Length;
            // The key is forced to 16 characters: "abc" gains thirteen '0' characters, and a
            // 20-character key keeps only its first 16.
            if (count > 16)
            {
                key = key.Substring(0, 16);
            }
            else if (count < 16)
            {
                key = key.PadRight(16, '0');
            }


            _key = Encoding.UTF8.GetBytes(key);
        }
        /// <summary>
		/// AES暗号化オブジェクトを作成する
		/// </summary>
        private AesCryptoServiceProvider CreateServiceProvider()
        {
			AesCryptoServiceProvider service = null;
			try
			{
				service = new AesCryptoServiceProvider();
				service.BlockSize = _keyLength;
				service.KeySize = _keyLength;
				service.Key = this._key;
				// The key also serves as the IV, so the same key alone is enough to decrypt.
				service.IV = this._key;
                service.Mode = CipherMode.CBC;
                service.Padding = PaddingMode.PKCS7;
            }
            catch (Exception)
			{
			}
			return service;
		}
		/// <summary>
		/// PKCS7 always adds padding, so the output is the input length rounded up to the next
		/// multiple of 16: 5 bytes give 16, and 16 bytes give 32.
		/// </summary>
		public byte[] Encrypt(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			byte[] result = null;
			try
			{
				AesCryptoServiceProvider service = CreateServiceProvider();
				using (ICryptoTransform encryptor = service.CreateEncryptor())
				{
					result = encryptor.TransformFinalBlock(data, 0, data.Length);
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
		public byte[] Encrypt(string str)
		{
			byte[] crypt = null;
			try
			{
				AesCryptoServiceProvider service = CreateServiceProvider();
				// A null string makes GetBytes throw, and the catch turns that into a null result.
				byte[] data = System.Text.Encoding.UTF8.GetBytes(str);
				using (ICryptoTransform encryptor = service.CreateEncryptor())
				{
					crypt = encryptor.TransformFinalBlock(data, 0, data.Length);
				}
			}
			catch (Exception)
			{
			}
			return crypt;
		}
		public byte[] Decrypt(byte[] bcrypt)
		{
			if (bcrypt == null)
			{
				return null;
			}
			byte[] result = null;
			try
			{
				AesCryptoServiceProvider service = CreateServiceProvider();
				using (ICryptoTransform decryptor = service.CreateDecryptor())
				{
					// Input whose length is not a multiple of 16, or whose padding is invalid,
					// throws here and ends in null.
					result = decryptor.TransformFinalBlock(bcrypt, 0, bcrypt.Length);
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
		public string DecryptText(byte[] bcrypt)
		{
			// Null input and failed decryption both give an empty string, the same result as
			// decrypting empty text.
			string result = string.Empty;
			byte[] data = Decrypt(bcrypt);
			if (data != null)
			{
				result = System.Text.Encoding.UTF8.GetString(data);
			}
			return result;
		}
    }
}
