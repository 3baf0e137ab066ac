/*
 * Exposes general settings strings such as font names and sizes, date and time formats, number
 * separators, culture, language and version. They are read from the Common\CommonString.xml
 * resource file. The constructor opens one XMLResourceReader for that file, and every member
 * forwards to its GetString with the same leading arguments "Common", "Generic", "Generic" plus a
 * key. Nothing is cached in this class, so each property access is a fresh lookup through the
 * reader. CommonStringManager builds a single shared instance and compares its ResourceCheck entry
 * against a fixed marker.
 */
namespace Lorvolin.Framework.View.Resource.Implement.Common
{
    using Lorvolin.Framework.View.Resource.Interface.Common;

    /// <summary>
    /// [SharedId]
    /// </summary>
    internal class CommonString : ICommonString
    {
        /// <summary>
        ///  XML資源読み取りのインスタンス。
        /// </summary>
        private XMLResourceReader _xmlResourceReader;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CommonString()
        {
            // XML資源読み取りのインスタンスを生成
            this._xmlResourceReader = new XMLResourceReader(@"Common\CommonString.xml");
        }

        /// <summary>
        /// 資源取得
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>資源値</returns>
        public string GetString(string id)
        {
            // Generic lookup for any key in this section. The named properties below are fixed-key
            // shortcuts over the same call, so GetString("Version") and Version read the same
            // entry. Whatever the reader returns for an unknown or null id is passed back
            // unchanged.
            return this._xmlResourceReader.GetString("Common", "Generic", "Generic", id);
        }

        /// <summary>
        /// 資源チェック用Key
        /// </summary>
        public string ResourceCheck
        {
            // CommonStringManager.CheckResource reads this same entry through GetString. It treats
            // the resource as valid only when the text equals "Maintenance" exactly, case
            // included, so editing this XML entry makes that check fail.
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "ResourceCheck");
            }
        }
        /// <summary>
        /// バージョン
        /// </summary>
        public string Version
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "Version");
            }
        }

        /// <summary>
        /// 言語
        /// </summary>
        public string Language
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "Language");
            }
        }
        /// <summary>
        /// 共通フォント名
        /// </summary>
        public string BaseNormalFontName
        {
            get
            {
                // Font names and sizes come back as plain strings. A caller building a font must
                // parse the size itself and cope with a value that does not parse.
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "BaseNormalFontName");
            }
        }
        /// <summary>
        /// 共通フォントサイズ
        /// </summary>
        public string BaseNormalFontSize
        {
            get
            {
                // The key literal, not the property name, selects the XML entry. Renaming the
                // property leaves the lookup intact, but the key must stay in step with the file.
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "BaseNormalFontSize");
            }
        }
        /// <summary>
        /// 共通大フォント名
        /// </summary>
        public string BaseLargetFontName
        {
            get
            {
                // The large, small and micro variants repeat the normal-font pattern: each font
                // has one key for its name and another for its size, read independently.
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "BaseLargetFontName");
            }
        }
        /// <summary>
        /// 共通大フォントサイズ
        /// </summary>
        public string BaseLargelFontSize
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "BaseLargelFontSize");
            }
        }
        /// <summary>
        /// 共通小フォント名
        /// </summary>
        public string BaseSmallFontName
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "BaseSmallFontName");
            }
        }
        /// <summary>
        /// 共通小フォントサイズ
        /// </summary>
        public string BaseSmallFontSize
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "BaseSmallFontSize");
            }
        }
        /// <summary>
        /// 共通極小フォント名
        /// </summary>
        public string BaseMicroFontName
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "BaseMicroFontName");
            }
        }
        /// <summary>
        /// 共通極小フォントサイズ
        /// </summary>
        public string BaseMicroFontSize
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "BaseMicroFontSize");
            }
        }
        /// <summary>
        /// 単位小フォント名
        /// </summary>
        public string UnitSmallFontName
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "UnitSmallFontName");
            }
        }
        /// <summary>
        /// 単位小フォントサイズ
        /// </summary>
        public string UnitSmallFontSize
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "UnitSmallFontSize");
            }
        }
        /// <summary>
        /// カルチャ名
        /// </summary>
        public string Culture
        {
            get
            {
                // Returned as raw text. This class does not check that it names a valid culture,
                // so any conversion to a CultureInfo happens in the caller.
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "Culture");
            }
        }
        /// <summary>
        /// Usbメッセージフォントサイズ
        /// </summary>
        public string UsbMessageFontSize
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "UsbMessageFontSize");
            }
        }
        /// <summary>
        /// 日付表示形式
        /// </summary>
        public string DateFormat
        {
            get
            {
                // Date and time patterns are returned verbatim, so whatever the XML file holds is
                // exactly what callers format with.
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "DateFormat");
            }
        }
        /// <summary>
        /// 時刻表示形式
        /// </summary>
        public string TimeFormat
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "TimeFormat");
            }
        }
        /// <summary>
        /// 小数点
        /// </summary>
        public string DecimalPointFormat
        {
            get
            {
                // The decimal point and the digit-group separator are two independent entries. A
                // caller formatting numbers reads each one separately.
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "DecimalPointFormat");
            }
        }
        /// <summary>
        /// 桁区切り
        /// </summary>
        public string DigitSpaceFormat
        {
            get
            {
                return this._xmlResourceReader.GetString("Common", "Generic", "Generic", "DigitSpaceFormat");
            }
        }
    }
}
