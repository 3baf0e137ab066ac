/*
 * Supplies the display strings for the MainForm settings screens, including titles, labels,
 * tooltips, dialog captions and data-lock option names, from MainForm\SettingString.xml. Every
 * lookup goes through the one XMLResourceReader created in the constructor, using the fixed path
 * parts "MainForm", "Setting" and "Generic"; only the final id changes. The properties are thin
 * wrappers that each pass a literal id. GetString(id) makes the same call with a caller-supplied
 * id. Nothing is cached in this class, so each property read calls the reader again.
 */
using System.Text;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface;

namespace Lorvolin.Framework.View.Resource.Implement.MainForm
{
    /// <summary>
    /// The class is internal, so code outside this assembly can use it only through its interfaces.
    /// </summary>
    internal class SettingString : ISettingString, IXMLResource
    {
        #region フィールド

        /// <summary>
        /// リソースXMLファイル読み込み用
        /// </summary>
        private XMLResourceReader _xmlResourceReader;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The path is relative and uses a backslash separator; how it is resolved is left to
        /// XMLResourceReader. All properties of one instance share this reader.
        /// </summary>
        public SettingString()
        {
            // リソースをXMLファイルより読み込む
            _xmlResourceReader = new XMLResourceReader(
                "MainForm\\SettingString.xml");
        }


        #endregion

        #region ISettingStringメンバ
        public string GetString(string id)
        {
            // Because the first three arguments never change, every entry this class can reach
            // sits under the same MainForm, Setting, Generic grouping. Passing a property's id,
            // such as "UsbConnectMessage", returns the same text as reading that property. The
            // result for an unknown or null id is whatever the reader returns.
            return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", id);
        }

        /// <summary>
        /// USBケーブル接続確認メッセージボックスの表示文字列.
        /// </summary>
        public string UsbConnectMessage
        {
            get
            {
                // The literal id, not the property name, selects the entry. Renaming a property
                // leaves its text unchanged, while editing the literal changes it.
                return _xmlResourceReader.GetString("MainForm","Setting","Generic", "UsbConnectMessage");
            }
        }

        public string VersionInfoTitlebar
        {
            get
            {
                // This id is separate from VersionInfoVersionLabel, so the title bar and the label
                // can be worded independently in each language's XML.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "VersionInfoTitlebar");
            }
        }

        public string VersionInfoVersionLabel
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "VersionInfoVersionLabel");
            }
        }

        public string SettingDialogTitlebar
        {
            get
            {
                // Adding another caption in this family takes two changes: a getter with its
                // literal id, and an entry with the same id in SettingString.xml.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingDialogTitlebar");
            }
        }

        public string SettingFunctionTitleDignosis
        {
            get
            {
                // The XML entry's id must match this literal exactly, including the spelling
                // "Dignosis".
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTitleDignosis");
            }
        }

        public string SettingFunctionTitlePrint
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTitlePrint");
            }
        }

        public string SettingFunctionTitleLanguage
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTitleLanguage");
            }
        }

        public string SettingFunctionPrintCompanyName
        {
            get
            {
                // The three SettingFunctionPrint* ids are independent entries, each fetched by its
                // own call, so a language file lacking one affects only that label.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionPrintCompanyName");
            }
        }

        public string SettingFunctionPrintPhoneNumer
        {
            get
            {
                // The id keeps the spelling "PhoneNumer", and the XML entry must use the same
                // characters.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionPrintPhoneNumer");
            }
        }

        public string SettingFunctionPrintAddress
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionPrintAddress");
            }
        }

        public string SettingFunctionLanguageApp
        {
            get
            {
                // Read on every access, so a reader that reflects a new language returns the new
                // text the next time this property is read.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionLanguageApp");
            }
        }

        public string SettingFunctionHistorySaveLabel
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionHistorySaveLabel");
            }
        }

        public string SettingFunctionHistoryFolderBrwoseTitle
        {
            get
            {
                // Shares the "Brwose" spelling with the tooltip id further down. Both literals
                // must match their XML entries as written.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionHistoryFolderBrwoseTitle");
            }
        }
        
        public string SelectControlFirmFileTitle
        {
            get
            {
                // These file-selection titles have motor counterparts further down
                // (SelectMotorFirmFileTitle, SelectMotorUpdateDirTitle), which are separate ids.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SelectControlFirmFileTitle");
            }
        }

        public string SelectParameterFileTitle
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SelectParameterFileTitle");
            }
        }

        public string PrintPreviewPrint
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "PrintPreviewPrint");
            }
        }

        public string SelectControlUpdateDirTitle
        {
            get
            {
                // Folder-selection title, kept separate from the file-selection titles above so
                // the two kinds of dialog can be worded differently.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SelectControlUpdateDirTitle");
            }
        }
        
        #endregion


        #region MainForm Network Log


        #region IsettingStringメンバ

        /// <summary>
        /// 履歴フォルダ参照ツールチップ：表示文字
        /// </summary>
        public string SettingFunctionTooltipHistoryFolderBrwose
        {
            get
            {
                // The Network Log region still reads from the Generic group. The region split
                // exists only in this source file, not in the XML path.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTooltipHistoryFolderBrwose");

            }
        }


        /// <summary>
        /// ネットワーク：表示文字
        /// </summary>
        public string SettingFunctionTitleNetwork
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTitleNetwork");
            }
        }


        /// <summary>
        /// プロキシ設定：グループボックス：表示文字
        /// </summary>
        public string SettingFunctionNetworkProxyGroupBox
        {
            get
            {
                // The proxy group box and each of its four radio-button captions below are five
                // separate ids, so each needs its own entry in every language file.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkProxyGroupBox");
            }
        }

        /// <summary>
        /// IE準拠：表示文字
        /// </summary>
        public string SettingFunctionNetworkRadioButtonIE
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkRadioButtonIE");

            }
        }

        /// <summary>
        /// 手動プロキシ設定：表示文字
        /// </summary>
        public string SettingFunctionNetworkRadioButtonManual
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkRadioButtonManual");
            }
        }
        /// <summary>
        /// プロキシなし：表示文字
        /// </summary>
        public string SettingFunctionNetworkRadioButtonNoProxy
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkRadioButtonNoProxy");
            }
        }
        /// <summary>
        /// プロキシを経由 : 表示文字
        /// </summary>
        public string SettingFunctionNetworkRadioButtonProxy
        {
            get
            {
                // Together with the three captions above, this completes the set of four proxy
                // choices.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkRadioButtonProxy");
            }
        }
        
       


        /// <summary>
        /// アドレス：表示文字
        /// </summary>
        public string SettingFunctionNetworkLabelAddress
        {
            get
            {
                // The address and port labels are fetched separately, so their wording and order
                // are controlled per entry in the XML.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkLabelAddress");
            }
        }
      
       

        /// <summary>
        /// ポート：表示文字
        /// </summary>
        public string SettingFunctionNetworkLabelPort
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkLabelPort");
            }
        }
      

        /// <summary>
        /// 更新ファイルのダウンロード設定：表示文字
        /// </summary>
        public string SettingFunctionNetworkUpdateGroupBox
        {
            get
            {
                // This id starts the update-download group. The check box and check-period label
                // below are independent entries under the same Generic grouping.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkUpdateGroupBox");

            }
        }

        /// <summary>
        /// 定期的に更新ファイルを確認する：表示文字
        /// </summary>
        public string SettingFunctionNetworkUpdateCheckBox
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkUpdateCheckBox");

            }
        }

        /// <summary>
        /// PG更新チェック期間：表示文字
        /// </summary>
        public string SettingFunctionNetworkLabelUpdateCheck
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionNetworkLabelUpdateCheck");
            }
        }

        /// <summary>
        /// 設定ファイル選択ツールチップ：表示文字
        /// </summary>
        public string SettingFunctionTooltipSettingFileLabelSelect
        {
            get
            {
                // The tooltip and the plain label (SettingFunctionSettingFileLabel) are two
                // distinct ids for the same settings-file control area.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTooltipSettingFileLabelSelect");

            }
        }


        /// <summary>
        /// 設定ファイル：表示文字
        /// </summary>
        public string SettingFunctionSettingFileLabel
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionSettingFileLabel");
            }
        }

        /// <summary>
        /// モーターファームファイル選択タイトル：表示文字
        /// </summary>
        public string SelectMotorFirmFileTitle
        {
            get
            {
                // The motor counterpart of SelectControlFirmFileTitle. Keeping the ids apart lets
                // the two selection dialogs carry different titles.
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SelectMotorFirmFileTitle");
            }
        }

        /// <summary>
        /// モーター更新フォルダ選択タイトル：表示文字
        /// </summary>
        public string SelectMotorUpdateDirTitle
        {
            get
            {
                return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SelectMotorUpdateDirTitle");
            }
        }

        #endregion
       
        #region 「カスタム」タブ用



        /// <summary>
        /// カスタムタブ用
        /// </summary>
        public string SettingFunctionTitleCustom
        {
            // The one-line getters from here on make exactly the same call as the multi-line form
            // above; only the layout differs.
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTitleCustom"); }
        }

        /// <summary>
        /// 機種変更ヒストリータブ用
        /// </summary>
        public string SettingFunctionHistoryUpdateMachine 
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionHistoryUpdateMachine"); }
        }

        /// <summary>
        /// 周長初期値表示機能
        /// </summary>
        public string SettingFunctionHistoryReloadPeripheralLengthCheckBox
        {
            // The call is split across lines but takes the same four arguments. The id is the long
            // literal on the last line.
            get { return _xmlResourceReader.GetString("MainForm"
                                                    , "Setting"
                                                    , "Generic"
                                                    , "SettingFunctionHistoryReloadPeripheralLengthCheckBox"); }
        }

        /// <summary>
        /// ラベル：周長協調アシストクロック有効時間
        /// </summary>
        public string SettingFunctionHistoryPeripheralLengthClockVisibleCheckBox
        {
            // The PeripheralLengthClockVisible ids come as a CheckBox and Label pair. Each half is
            // looked up separately, so each must exist in the XML.
            get { return _xmlResourceReader.GetString("MainForm"
                                                    , "Setting"
                                                    , "Generic"
                                                    , "SettingFunctionHistoryPeripheralLengthClockVisibleCheckBox"); }
        }

        /// <summary>
        /// ﾄﾞﾛｯﾌﾟﾀﾞｳﾝﾘｽﾄ：周長協調アシストクロック有効時間
        /// </summary>
        public string SettingFunctionHistoryPeripheralLengthClockVisibleLabel
        {
            get { return _xmlResourceReader.GetString("MainForm"
                                                    , "Setting"
                                                    , "Generic"
                                                    , "SettingFunctionHistoryPeripheralLengthClockVisibleLabel"); }
        }

        /// <summary>
        /// ラベル：自動ファームアップ
        /// </summary>
        public string SettingFunctionHistoryPeripheralLengthAutoFrmUpdateCheckBox
        {
            // The AutoFrmUpdate ids follow the same CheckBox and Label pairing as the ClockVisible
            // pair above.
            get { return _xmlResourceReader.GetString("MainForm"
                                                    , "Setting"
                                                    , "Generic"
                                                    , "SettingFunctionHistoryPeripheralLengthAutoFrmUpdateCheckBox"); }
        }

        /// <summary>
        /// ﾄﾞﾛｯﾌﾟﾀﾞｳﾝﾘｽﾄ：自動ファームアップ
        /// </summary>
        public string SettingFunctionHistoryPeripheralLengthAutoFrmUpdateLabel
        {
            get { return _xmlResourceReader.GetString("MainForm"
                                                    , "Setting"
                                                    , "Generic"
                                                    , "SettingFunctionHistoryPeripheralLengthAutoFrmUpdateLabel"); }
        }

        /// <summary>
        /// バーコードタブ用
        /// </summary>
        public string SettingFunctionTitleBarcode
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTitleBarcode"); }
        }


        /// <summary>
        /// FCC_TEST用
        /// </summary>
        public string SettingFunctionTitleFccTest
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTitleFccTest"); }
        }

        /// <summary>
        /// FCC_TEST ラベル:USB
        /// </summary>
        public string SettingFunctionTooltipFccTestUsbLabel
        {
            // The FCC test ids split into label entries (Usb, Speed, Port, Start, End) and tooltip
            // entries ending in ToolTip, even though all of them carry the Tooltip prefix.
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTooltipFccTestUsbLabel"); }
        }

        /// <summary>
        /// FCC_TEST ラベル:通信速度
        /// </summary>
        public string SettingFunctionTooltipFccTestSpeedLabel
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTooltipFccTestSpeedLabel"); }
        }

        /// <summary>
        /// FCC_TEST ラベル:ポート
        /// </summary>
        public string SettingFunctionTooltipFccTestPortLabel
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTooltipFccTestPortLabel"); }
        }

        /// <summary>
        /// FCC_TEST ラベル:開始
        /// </summary>
        public string SettingFunctionTooltipFccTestStart
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTooltipFccTestStart"); }
        }

        /// <summary>
        /// FCC_TEST ラベル:終了
        /// </summary>
        public string SettingFunctionTooltipFccTestEnd
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTooltipFccTestEnd"); }
        }

        /// <summary>
        /// FCC_TEST ツールチップ:開始
        /// </summary>
        public string SettingFunctionTooltipFccTestStartToolTip
        {
            // The start and end tooltips are separate from the start and end label ids above.
            // Changing one does not change the other.
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTooltipFccTestStartToolTip"); }
        }

        /// <summary>
        /// FCC_TEST ツールチップ:終了
        /// </summary>
        public string SettingFunctionTooltipFccTestEndToolTip
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingFunctionTooltipFccTestEndToolTip"); }
        }

        /// <summary>
        /// データロック用
        /// </summary>
        public string SettingLockTitle
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingLockTitle"); }
        }

        /// <summary>
        /// 周長連動のデータロック
        /// </summary>
        public string SettingPeripheralLengthLockSettings
        {
            // From here on, each data-lock option reads its own id. Most follow the pattern
            // SettingPeripheralLength<Item>Lock.
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthLockSettings"); }
        }
        public string SettingPeripheralLengthWheelPerimeterLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthWheelPerimeterLock"); }
        }
        public string SettingPeripheralLengthRearGearLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthRearGearLock"); }
        }
        public string SettingPeripheralLengthInnerGearRatioLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthInnerGearRatioLock"); }
        }
        public string SettingPeripheralLengthMotorGearLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthMotorGearLock"); }
        }
        /// <summary>
        /// The Light36V and Light6V ids have no Lock suffix. The suffix is only part of the key
        /// string, and they are read the same way as the others.
        /// </summary>
        public string SettingPeripheralLengthLight36V
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthLight36V"); }
        }
        public string SettingPeripheralLengthLight6V
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthLight6V"); }
        }
        public string SettingPeripheralLengthLight1Lock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthLight1Lock"); }
        }
        public string SettingPeripheralLengthLight2Lock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthLight2Lock"); }
        }
        public string SettingPeripheralLengthLightLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthLightLock"); }
        }
        public string SettingPeripheralLengthLightOutputStartUpLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthLightOutputStartUpLock"); }
        }
        public string SettingPeripheralLengthDdLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthDdLock"); }
        }
        public string SettingPeripheralLengthDi2Lock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthDi2Lock"); }
        }
        /// <summary>
        /// The five AssistOrder ids are five separate entries numbered 1 to 5, not one string
        /// formatted with a number.
        /// </summary>
        public string SettingPeripheralLengthAssistOrder1
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthAssistOrder1"); }
        }
        public string SettingPeripheralLengthAssistOrder2
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthAssistOrder2"); }
        }
        public string SettingPeripheralLengthAssistOrder3
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthAssistOrder3"); }
        }
        public string SettingPeripheralLengthAssistOrder4
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthAssistOrder4"); }
        }
        public string SettingPeripheralLengthAssistOrder5
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthAssistOrder5"); }
        }
        public string SettingPeripheralLengthAssistOrderLoopLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthAssistOrderLoopLock"); }
        }
        public string SettingPeripheralLengthStartUpAssistModeLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthStartUpAssistModeLock"); }
        }
        public string SettingPeripheralLengthAssistStopCapacityLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthAssistStopCapacityLock"); }
        }
        /// <summary>
        /// The assist-rate and max-torque lock ids form a grid of four modes (High, Standard, Eco,
        /// Auto) by two settings, eight entries in all.
        /// </summary>
        public string SettingPeripheralLengthHighModeAssistRateLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthHighModeAssistRateLock"); }
        }
        public string SettingPeripheralLengthStandardModeAssistRateLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthStandardModeAssistRateLock"); }
        }
        public string SettingPeripheralLengthEcoModeAssistRateLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthEcoModeAssistRateLock"); }
        }
        public string SettingPeripheralLengthAutoModeAssistRateLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthAutoModeAssistRateLock"); }
        }
        public string SettingPeripheralLengthHighModeMaxTorqueLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthHighModeMaxTorqueLock"); }
        }
        public string SettingPeripheralLengthStandardModeMaxTorqueLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthStandardModeMaxTorqueLock"); }
        }
        public string SettingPeripheralLengthEcoModeMaxTorqueLock
        {
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthEcoModeMaxTorqueLock"); }
        }
        public string SettingPeripheralLengthAutoModeMaxTorqueLock
        {
            // This is the last entry of that grid.
            get { return _xmlResourceReader.GetString("MainForm", "Setting", "Generic", "SettingPeripheralLengthAutoModeMaxTorqueLock"); }
        }


        #endregion

        #endregion
    }
}
