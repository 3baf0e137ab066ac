/*
 * Writes section keys into one INI file through the DllImport WritePrivateProfileString call,
 * after Init optionally creates or empties the file.
 */
using System.Text;
using System.IO;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    public class IniFileUtil
    {
        string _iniFile;
        public IniFileUtil(string iniFile)
        {
            this._iniFile = iniFile;
        }

        /// <summary>
        /// Opening and closing a StreamWriter creates the file if missing; append=false empties an
        /// existing file, append=true keeps its contents.
        /// </summary>
        public void Init(bool append, Encoding encoding)
        {
            StreamWriter sw = new StreamWriter(this._iniFile, append, encoding);
            sw.Close();
        }

        public void WritePrivateProfileString(string sectionName, string keyName, string value)
        {
            // A null value is passed as an empty string, so the key is still written with no text.
            DllImport.WritePrivateProfileString(sectionName, keyName, value != null ? value : "", this._iniFile);
        }

        public void WritePrivateProfileInt(string sectionName, string keyName, int value)
        {
            // The int is stored as its ToString text, so 42 becomes "42".
            DllImport.WritePrivateProfileString(sectionName, keyName, value.ToString(), this._iniFile);
        }
    }
}
