using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Util.RegistryAccess
{
    /// <summary>
    /// Reads and writes an application's int values in the registry, under
    /// Root\Category\Company\SoftwareName followed by the subkeys last set with SetSubKeys.
    /// </summary>
    public class CRegistryAccess : IDisposable
    {
        private string m_strRoot = null;
        private string m_strCategory = null;
        private string m_strCompany = null;
        private string m_strSoftwareName = null;
        private string m_strSoftwareNameUsedYouTube = null;
        private RegistryKey m_keyCurrent = null;

        // アプリケーションのレジストリパス（例: Software\会社名\製品名）を返します
        protected string GetAppRootRegistryPath()
        {
            return "Software\\" + Application.CompanyName + "\\" + Application.ProductName;
        }

        // "HKEY_CURRENT_USER" などのルートキー名を設定します
        public void SetRoot(string strRoot)
        {
            m_strRoot = strRoot;
        }

        public void SetCategorySubKey(string strCategory)
        {
            m_strCategory = strCategory;
        }

        public void SetCompanySubKey(string strCompany)
        {
            m_strCompany = strCompany;
        }

        public void SetSoftwareNameSubKey(string strSoftwareName)
        {
            m_strSoftwareName = strSoftwareName;
        }

        public void SetSoftwareNameSubKeyUsedYouTube(string strSoftwareName)
        {
            m_strSoftwareNameUsedYouTube = strSoftwareName;
        }

        /// <summary>
        /// Opens (creating it when absent) the key below the software key that GetValue and
        /// SetValue work on, e.g. { "Settings" }.
        /// </summary>
        public void SetSubKeys(string[] strSubKeys)
        {
            RegistryKey root = null;
            foreach (RegistryKey key in new RegistryKey[] { Registry.CurrentUser, Registry.LocalMachine, Registry.ClassesRoot, Registry.Users, Registry.CurrentConfig })
            {
                if (key.Name == m_strRoot) root = key;
            }
            string strPath = m_strCategory + "\\" + m_strCompany + "\\" + m_strSoftwareName + "\\" + string.Join("\\", strSubKeys);
            if (m_keyCurrent != null) m_keyCurrent.Close();
            m_keyCurrent = root.CreateSubKey(strPath);
        }

        // 値がない場合は nDefault を返します
        public int GetValue(string strName, int nDefault)
        {
            return (int)m_keyCurrent.GetValue(strName, nDefault);
        }

        public void SetValue(string strName, int nValue)
        {
            m_keyCurrent.SetValue(strName, nValue, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Creates strSubKey under HKEY_CURRENT_USER\strParentKeys when it does not exist yet.
        /// </summary>
        public void CheckCurrentUserSubKey(string[] strParentKeys, string strSubKey)
        {
            Registry.CurrentUser.CreateSubKey(string.Join("\\", strParentKeys) + "\\" + strSubKey).Close();
        }

        #region Dispose パターン
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && m_keyCurrent != null)
            {
                m_keyCurrent.Close();
                m_keyCurrent = null;
            }
        }
        #endregion
    }
}
