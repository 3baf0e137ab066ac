/*
 * Supplies the web update address, login ID list and password list. Every getter returns
 * string.Empty and Dispose does nothing, so the class can be created and disposed around a lookup
 * at no cost.
 */
using System;

namespace Lorvolin.ApplicationFramework
{
    /// <summary>
    /// WEB更新の接続先とアカウントの既定値を返すクラス。
    /// 既定値は持たず、webUpdate.dat に設定が無い場合は空文字列を返します。
    /// </summary>
    public class PasswordWrapper : IDisposable
    {
        /// <summary>WEB更新の接続先URL</summary>
        public string GetPctWebPath()
        {
            return string.Empty;
        }

        /// <summary>ログインIDの一覧(カンマ区切り)</summary>
        public string GetPctWebLoginIdList()
        {
            return string.Empty;
        }

        /// <summary>パスワードの一覧(カンマ区切り)</summary>
        public string GetPctWebPasswordList()
        {
            return string.Empty;
        }

        /// <summary>解放処理</summary>
        public void Dispose()
        {
        }
    }
}
