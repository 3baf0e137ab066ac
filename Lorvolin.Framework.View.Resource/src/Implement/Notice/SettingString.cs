/*
 * Supplies the notice texts for settings, covering folder-registration limits, launcher and drive
 * selection, reset, and network address and port errors, from Notice\SettingString.xml. One
 * XMLResourceReader is opened in the constructor, and each member forwards to its GetString with
 * "Notice", "Setting", "Generic" and a key. In every property the key literal equals the property
 * name. Lookups run on each access, and nothing is cached.
 */
namespace Lorvolin.Framework.View.Resource.Implement.Notice
{
    using Lorvolin.Framework.View.Resource.Interface.Notice;

    /// <summary>
    /// [SharedId]
    /// </summary>
    internal class SettingString : ISettingString
    {
        /// <summary>
        ///  XML資源読み取りのインスタンス。
        /// </summary>
        private XMLResourceReader _xmlResourceReader;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SettingString()
        {
            // XML資源読み取りのインスタンスを生成
            this._xmlResourceReader = new XMLResourceReader(@"Notice\SettingString.xml");
        }

        /// <summary>
        /// 資源取得
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>資源値</returns>
        public string GetString(string id)
        {
            // Generic lookup in the same section. The named properties are fixed-key shortcuts
            // over this same call.
            return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", id);
        }

        public string RegistFolderOver
        {
            get
            {
                // The RegistFolder keys are separate messages, one per case (over, child, parent,
                // access, root and windows). Which one to show is decided by the caller.
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "RegistFolderOver");
            }
        }

        public string RegistFolderChild
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "RegistFolderChild");
            }
        }

        public string RegistFolderParent
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "RegistFolderParent");
            }
        }

        public string RegistFolderAccess
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "RegistFolderAccess");
            }
        }

        public string LauncherOver
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "LauncherOver");
            }
        }

        public string CannotRegistFolder
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "CannotRegistFolder");
            }
        }

        public string SlectedNotHDD
        {
            get
            {
                // This entry and the two HDD entries below are three separate messages. The caller
                // picks whichever fits the selection outcome.
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "SlectedNotHDD");
            }
        }

        public string SelectHDD
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "SelectHDD");
            }
        }

        public string RegistHDD
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "RegistHDD");
            }
        }

        public string RegistFolderRoot
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "RegistFolderRoot");
            }
        }

        public string RegistFolderWindows
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "RegistFolderWindows");
            }
        }

        public string ResetMessage
        {
            get
            {
                // Returned as stored text. Any confirmation handling around it belongs to the
                // caller.
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "ResetMessage");
            }
        }

        public string NetworkAddressError
        {
            get
            {
                // Address and port errors are separate entries, so a caller checking both can
                // report each with its own text.
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "NetworkAddressError");
            }
        }

        public string NetworkPortError
        {
            get
            {
                return this._xmlResourceReader.GetString("Notice", "Setting", "Generic", "NetworkPortError");
            }
        }
    }
}
