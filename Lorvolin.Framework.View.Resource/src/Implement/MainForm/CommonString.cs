/*
 * Supplies the general-purpose strings of the main form: button captions, on/off and validity
 * words, status words, language names, file-type names, folder names and application titles. They
 * come from MainForm\CommonString.xml. The constructor opens one XMLResourceReader, and every
 * member passes "MainForm", "Common", "Generic" plus a key to its GetString. No value is cached in
 * this class, so each property access is a separate lookup against the reader.
 * MainFormStringManager hands out one instance per manager through CreateCommon. It also calls
 * GetString("ResourceCheck") on that instance during CheckResource to decide whether the file is
 * the expected one.
 */
namespace Lorvolin.Framework.View.Resource.Implement.MainForm
{
    using Lorvolin.Framework.View.Resource.Interface.MainForm;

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
            this._xmlResourceReader = new XMLResourceReader(@"MainForm\CommonString.xml");
        }

        /// <summary>
        /// 資源取得
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>資源値</returns>
        public string GetString(string id)
        {
            // Looks up an arbitrary key in the same section. The named properties are fixed-key
            // shortcuts, so a caller that only holds a key string at run time uses this method
            // instead. The result is returned exactly as the reader gives it, with no fallback or
            // trimming here.
            return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", id);
        }
        /// <summary>
        /// 資源チェック用Key
        /// </summary>
        public string ResourceCheck
        {
            get
            {
                // MainFormStringManager.CheckResource reads this entry through GetString and
                // accepts the file only when the text equals "Maintenance" exactly. Changing this
                // entry in the XML file makes that check return false.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "ResourceCheck");
            }
        }

        /// <summary>
        /// アプリケーション名
        /// </summary>
        public string ApplicationTitle
        {
            get
            {
                // The main application title. PeripheralApplicationTitle further down is a
                // separate key, so the two titles are maintained independently.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "ApplicationTitle");
            }
        }
        /// <summary>
        /// の会社向け
        /// </summary>
        public string CustomerSiteCompany
        {
            get
            {
                // The company, maker and store customer-site strings are three distinct keys. Each
                // is read on its own, and none is derived from another.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "CustomerSiteCompany");
            }
        }
        /// <summary>
        /// のメーカー向け
        /// </summary>
        public string CustomerSiteMaker
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "CustomerSiteMaker");
            }
        }
        /// <summary>
        /// のストア向け
        /// </summary>
        public string CustomerSiteStore
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "CustomerSiteStore");
            }
        }

        /// <summary>
        /// はい
        /// </summary>
        public string Yes
        {
            get
            {
                // Yes, No, Ok, Cancel and the other caption-style entries are plain lookups with
                // no fallback in this class. The text shown depends wholly on the XML file.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Yes");
            }
        }

        /// <summary>
        /// いいえ
        /// </summary>
        public string No
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "No");
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        public string Ok
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Ok");
            }
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        public string Cancel
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Cancel");
            }
        }

        /// <summary>
        /// 単一キャンセル
        /// </summary>
        public string SingleCancel
        {
            get
            {
                // Kept apart from Cancel under its own key, so the two captions can be worded
                // differently in each language file.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "SingleCancel");
            }
        }

        /// <summary>
        /// 終了
        /// </summary>
        public string Close
        {
            get
            {
                // Close and Complete are independent entries. A caller switching a button from one
                // caption to the other reads the other property rather than changing this text.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Close");
            }
        }

        /// <summary>
        /// 完了
        /// </summary>
        public string Complete
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Complete");
            }
        }

        /// <summary>
        /// ON
        /// </summary>
        public string On
        {
            get
            {
                // On, Off and OnFullTime are three independent entries. Callers choose among them;
                // this class only returns the text.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "On");
            }
        }

        /// <summary>
        /// OFF
        /// </summary>
        public string Off
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Off");
            }
        }

        /// <summary>
        /// 常時
        /// </summary>
        public string OnFullTime
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "OnFullTime");
            }
        }

        /// <summary>
        /// 無し
        /// </summary>
        public string None
        {
            get
            {
                // The key is passed as a literal, so this None is distinct from the NONE key used
                // by CommonAreaString and UnitString, which read other files and sections as well.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "None");
            }
        }

        /// <summary>
        /// 日本語
        /// </summary>
        public string LanguageJa
        {
            get
            {
                // Each language display name has its own key. The English variants LanguageEn,
                // LanguageEnUS and LanguageEnUK are three separate entries rather than one entry
                // with a suffix added.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageJa");
            }
        }
        /// <summary>
        /// 英語
        /// </summary>
        public string LanguageEn
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageEn");
            }
        }

        /// <summary>
        /// ドイツ語
        /// </summary>
        public string LanguageGe
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageGe");
            }
        }

        /// <summary>
        /// フランス語
        /// </summary>
        public string LanguageFr
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageFr");
            }
        }

        /// <summary>
        /// スペイン語
        /// </summary>
        public string LanguageSp
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageSp");
            }
        }

        /// <summary>
        /// オランダ語
        /// </summary>
        public string LanguageDu
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageDu");
            }
        }

        /// <summary>
        /// イタリア語
        /// </summary>
        public string LanguageIt
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageIt");
            }
        }

        /// <summary>
        /// フィンランド語
        /// </summary>
        public string LanguageFi
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageFi");
            }
        }

        /// <summary>
        /// スウェーデン語
        /// </summary>
        public string LanguageSw
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageSw");
            }
        }

        /// <summary>
        /// ノルウェー語
        /// </summary>
        public string LanguageNo
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageNo");
            }
        }

        /// <summary>
        /// デンマーク語
        /// </summary>
        public string LanguageDa
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageDa");
            }
        }

        /// <summary>
        /// アメリカ英語
        /// </summary>
        public string LanguageEnUS
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageEnUS");
            }
        }

        /// <summary>
        /// イギリス英語
        /// </summary>
        public string LanguageEnUK
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageEnUK");
            }
        }

        /// <summary>
        /// 韓国語
        /// </summary>
        public string LanguageKo
        {
            get
            {
                // Last of the language names. Offering another language needs its own property
                // here plus a matching key in the XML file.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "LanguageKo");
            }
        }

        /// <summary>
        /// DATファイル名
        /// </summary>
        public string DatFileName
        {
            get
            {
                // The Dat, Frm, Pctd, Prm and All file-type names come back as stored text. How
                // they are shown or combined is left to the caller.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "DatFileName");
            }
        }

        /// <summary>
        /// FRMファイル名
        /// </summary>
        public string FrmFileName
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "FrmFileName");
            }
        }
        /// <summary>
        /// PCTDファイル名
        /// </summary>
        public string PctdFileName
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "PctdFileName");
            }
        }
        /// <summary>
        /// すべてのファイル名
        /// </summary>
        public string AllFileName
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "AllFileName");
            }
        }

        /// <summary>
        /// 無効
        /// </summary>
        public string Invalid
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Invalid");
            }
        }

        /// <summary>
        /// 有効
        /// </summary>
        public string Valid
        {
            get
            {
                // Valid and Invalid are separate keys read without any interaction between them. A
                // caller maps its own flag to one of the two properties.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Valid");
            }
        }
        /// <summary>
        /// スイッチ
        /// </summary>
        public string Switch
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Switch");
            }
        }
        /// <summary>
        /// バッテリー
        /// </summary>
        public string Battery
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Battery");
            }
        }
        /// <summary>
        /// モーター
        /// </summary>
        public string Motor
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Motor");
            }
        }
        /// <summary>
        /// モーターコントローラ
        /// </summary>
        public string MotorController
        {
            get
            {
                // Motor, MotorController, MotorToruque and MotorParts each have their own key.
                // This class never combines the Motor text with anything to build the longer
                // labels.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "MotorController");
            }
        }
        /// <summary>
        /// モータートルク
        /// </summary>
        public string MotorToruque
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "MotorToruque");
            }
        }
        /// <summary>
        /// モーター部品
        /// </summary>
        public string MotorParts
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "MotorParts");
            }
        }
        /// <summary>
        /// 校正
        /// </summary>
        public string Compensation
        {
            get
            {
                // Compensation, CompensationOut and CannotCompensation are three independent
                // entries. None of them is built by combining another entry with a suffix.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Compensation");
            }
        }
        /// <summary>
        /// 校正取出し
        /// </summary>
        public string CompensationOut
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "CompensationOut");
            }
        }
        /// <summary>
        /// 校正取出し不可
        /// </summary>
        public string CannotCompensation
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "CannotCompensation");
            }
        }
        /// <summary>
        /// 診断なし
        /// </summary>
        public string DiagnosisNone
        {
            get
            {
                // DiagnosisNone and Unsupported are separate texts. A caller distinguishing
                // "nothing to diagnose" from "not supported" must pick the matching property.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "DiagnosisNone");
            }
        }
        /// <summary>
        /// 未対応
        /// </summary>
        public string Unsupported
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Unsupported");
            }
        }
        /// <summary>
        /// 良好
        /// </summary>
        public string Good
        {
            get
            {
                // Good, Bad, Error and Ng are separate status words, each under its own key. A
                // caller turning a result into text selects one of these properties.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Good");
            }
        }
        /// <summary>
        /// 不良
        /// </summary>
        public string Bad
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Bad");
            }
        }
        /// <summary>
        /// エラー
        /// </summary>
        public string Error
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Error");
            }
        }
        /// <summary>
        /// あり
        /// </summary>
        public string Ari
        {
            get
            {
                // Ari and Nasi form a pair of separate entries with their own keys, independent of
                // None and Unsupported above.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Ari");
            }
        }
        /// <summary>
        /// なし
        /// </summary>
        public string Nasi
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Nasi");
            }
        }

        /// <summary>
        /// PRMファイル名
        /// </summary>
        public string PrmFileName
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "PrmFileName");
            }
        }

        /// <summary>
        /// NG
        /// </summary>
        public string Ng
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Ng");
            }
        }

        /// <summary>
        /// 中止
        /// </summary>
        public string Abort
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "Abort");
            }
        }

        /// <summary>
        /// アプリケーション名(PeripheralTool)
        /// </summary>
        public string PeripheralApplicationTitle
        {
            get
            {
                // Separate from ApplicationTitle, so each title is looked up and maintained on its
                // own.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "PeripheralApplicationTitle");
            }
        }

        /// <summary>
        /// CSVファイル（Maintenanceツールの保存）
        /// </summary>
        public string MaintenanceSaveFolderName
        {
            get
            {
                // Returned as plain text. This class does not check that it forms a valid folder
                // name, so callers building a path must handle whatever the file holds.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "MaintenanceSaveFolderName");
            }
        }

        /// <summary>
        /// CSVファイル（PeripheralToolの保存）
        /// </summary>
        public string PeripheralSaveFolderName
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "PeripheralSaveFolderName");
            }
        }

        /// <summary>
        /// PTのアプリケーション生成年月日
        /// </summary>
        public string ApplicationCreateDate
        {
            get
            {
                // Returned as text, not as a DateTime. Any parsing or display formatting is left
                // to the caller.
                return this._xmlResourceReader.GetString("MainForm", "Common", "Generic", "ApplicationCreateDate");
            }
        }
    }
}
