/*
 * Supplies the display text for the main form's main area by looking up entries in the
 * MainAreaString.xml resource file. The constructor creates one XMLResourceReader for that file,
 * and every member reads through it. Each named property asks the reader for one fixed key in the
 * "MainForm", "MainArea", "Generic" section, and that key is the same text as the property name.
 * GetString gives the same access for a key chosen at run time. The class holds no text of its
 * own: each property read is a fresh call to the reader, so the XML entries decide what the labels
 * show.
 */
using System.Text;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface;

namespace Lorvolin.Framework.View.Resource.Implement.MainForm {
    /// <summary>
    /// MainAreaString
    /// </summary>
    internal class MainAreaString : IMainAreaString, IXMLResource {

        /// <summary>XMLRescourceReader</summary>
        private XMLResourceReader _xmlResourceReader;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainAreaString() {
            // The path is relative and built with the platform's directory separator, so it reads
            // "MainForm\MainAreaString.xml" on Windows and "MainForm/MainAreaString.xml" on
            // Unix-like systems. The field is assigned only here, so every getter depends on this
            // one reader instance.
            _xmlResourceReader = new XMLResourceReader("MainForm" + System.IO.Path.DirectorySeparatorChar + "MainAreaString.xml");
        }

        /// <summary>
        /// IDに紐づく文字列を取得する
        /// </summary>
        /// <param name="id">リソース識別子</param>
        /// <returns>リソースに定義されている文字列</returns>
        public string GetString(string id) {
            // Passes the caller's id through unchanged as the fourth key. The first three keys are
            // the same ones every property uses. For example, GetString("NONE") makes the same
            // reader call as the NONE property, and GetString("DiagnosisStart") matches
            // DiagnosisStart. This method does no null or empty check of its own, so such ids go
            // straight to the reader.
            return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", id);
        }

        /// <summary>なし</summary>
        public string NONE {
            // The key "NONE" matches the property name exactly. Renaming the property in code does
            // not change the lookup, but editing this string would stop it matching its XML entry.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "NONE"); }
        }

        /// <summary>ProgressWaitMessage</summary>
        public string ProgressWaitMessage {
            // Reads the "ProgressWaitMessage" entry. The value is read again on every access, so
            // an XML change shows up the next time the reader supplies it.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ProgressWaitMessage"); }
        }

        /// <summary>ファーム更新ファイルチェック</summary>
        public string FirmUpdaeFileCheckMessage {
            // The key keeps the spelling "FirmUpdae" used in the property name. The XML entry must
            // be spelled the same way, or this lookup no longer finds it.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "FirmUpdaeFileCheckMessage"); }
        }

        /// <summary>ファーム更新書き込み前のHotPlug待ち</summary>
        public string FirmUpdaeBeforeHotPlugWaitMessage {
            // This is one of four "FirmUpdae" message keys. Each has its own XML entry, so the
            // wait message before writing and the wait message after writing can be worded
            // separately.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "FirmUpdaeBeforeHotPlugWaitMessage"); }
        }

        /// <summary>ファーム更新書き込みファイル</summary>
        public string FirmUpdaeFileWriteMessage {
            // Reads "FirmUpdaeFileWriteMessage", which shares the "FirmUpdae" spelling with its
            // three sibling keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "FirmUpdaeFileWriteMessage"); }
        }

        /// <summary>ファーム更新ファイル書き込み後のHotPlug待ち</summary>
        public string FirmUpdaeAfterHotPlugWaitMessage {
            // This is the last of the four "FirmUpdae" keys, and it is looked up in the same
            // Generic section as the others.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "FirmUpdaeAfterHotPlugWaitMessage"); }
        }

        /// <summary>点検表タイトル</summary>
        public string DiagnosisCheckListTitle {
            // "DiagnosisCheckListTitle" is a separate entry from "DiagnosisCheckListLabel", so the
            // title and the label can hold different text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCheckListTitle"); }
        }

        /// <summary>システム診断画面で直接指定</summary>
        public string DiagnosisSystemCheckTitle {
            // Reads "DiagnosisSystemCheckTitle". It is distinct from "DiagnosisSystemCheckLabel",
            // which is read further below.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisSystemCheckTitle"); }
        }

        /// <summary>起動直後診断エラー情報消去処理</summary>
        public string DiagnosisMachineClear {
            // The key "DiagnosisMachineClear" must exist in the XML under
            // MainForm/MainArea/Generic for this text to resolve.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMachineClear"); }
        }

        /// <summary>日付</summary>
        public string DiagnosisDateLabel {
            // Reads the date label entry. Only the label text comes from here; no date value is
            // formatted by this class.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisDateLabel"); }
        }

        /// <summary>システム診断</summary>
        public string DiagnosisSystemCheckLabel {
            // "DiagnosisSystemCheckLabel" is the base key. The Prepare, Complete, Error and Cancel
            // variants further down are separate entries that share this prefix.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisSystemCheckLabel"); }
        }

        /// <summary>電動アシスト自転車点検表</summary>
        public string DiagnosisCheckListLabel {
            // Reads "DiagnosisCheckListLabel", which is kept separate from the list title entry
            // above.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCheckListLabel"); }
        }

        /// <summary>診断開始</summary>
        public string DiagnosisStart {
            // Reads "DiagnosisStart". This is the button text, while "DiagnosisTooltipStart"
            // further down holds that button's tooltip as a separate entry.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisStart"); }
        }

        /// <summary>ような用途でエンドユーザーが使う場合があるため、この文字列に限りEndUserCustomerの意味である「お客様」を使用する</summary>
        public string DiagnosisCustomerLabel {
            // Reads "DiagnosisCustomerLabel". It is a different key from "DiagnosisConsumerLabel",
            // so the two labels resolve to separate XML entries even though their meanings
            // overlap.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCustomerLabel"); }
        }

        /// <summary>診断結果タブ</summary>
        public string DiagnosisTabName {
            // Reads the diagnosis tab name. The text shown on the tab is whatever the XML entry
            // "DiagnosisTabName" holds.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisTabName"); }
        }

        /// <summary>レポートNo</summary>
        public string DiagnosisReportNoLabel {
            // "DiagnosisReportNoLabel" is separate from "PrintHeaderReportNumber", so the
            // on-screen label and the printed header can differ.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisReportNoLabel"); }
        }

        /// <summary>お客様名</summary>
        public string DiagnosisConsumerLabel {
            // Reads "DiagnosisConsumerLabel". It is a separate entry from
            // "PrintHeaderCustomerName", which is used for printing.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisConsumerLabel"); }
        }

        /// <summary>コントロール部品部</summary>
        public string DiagnosisCustomerControlLabel {
            // "DiagnosisCustomerControlLabel" is the first of four DiagnosisCustomer section
            // labels: Control, Motor, Battery and Memo.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCustomerControlLabel"); }
        }

        /// <summary>モーター</summary>
        public string DiagnosisCustomerMotorLabel {
            // Reads the motor section label. This follows the same DiagnosisCustomer prefix
            // pattern as its three siblings.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCustomerMotorLabel"); }
        }

        /// <summary>バッテリー部</summary>
        public string DiagnosisCustomerBatteryLabel {
            // Reads the battery section label entry "DiagnosisCustomerBatteryLabel".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCustomerBatteryLabel"); }
        }

        /// <summary>メモ</summary>
        public string DiagnosisCustomerMemoLabel {
            // Reads "DiagnosisCustomerMemoLabel", the last of the four DiagnosisCustomer section
            // labels.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCustomerMemoLabel"); }
        }

        /// <summary>システム診断で表示する文字列（準備）</summary>
        public string DiagnosisSystemCheckLabelPrepare {
            // This is the first of four status variants of "DiagnosisSystemCheckLabel": Prepare,
            // Complete, Error and Cancel. Each is its own XML entry.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisSystemCheckLabelPrepare"); }
        }

        /// <summary>システム診断で表示する文字列（実行完了）</summary>
        public string DiagnosisSystemCheckLabelComplete {
            // Reads the Complete variant. The key is the base label name with "Complete" appended.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisSystemCheckLabelComplete"); }
        }

        /// <summary>システム診断で表示する文字列（確認エラー）</summary>
        public string DiagnosisSystemCheckLabelError {
            // Reads the Error variant of the system check label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisSystemCheckLabelError"); }
        }

        /// <summary>システム診断で表示する文字列（実行中キャンセル）</summary>
        public string DiagnosisSystemCheckLabelCancel {
            // Reads the Cancel variant. This is the last of the four suffixed system check keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisSystemCheckLabelCancel"); }
        }

        /// <summary>リファレンス画面を開くボタンのツールチップ</summary>
        public string DiagnosisTooltipReference {
            // Tooltip text lives in entries whose keys contain "Tooltip". This one,
            // "DiagnosisTooltipReference", belongs to the reference button.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisTooltipReference"); }
        }

        /// <summary>「診断結果」タブの「システムチェック」欄「点検表」ボタンのツールチップ</summary>
        public string DiagnosisTooltipCheckList {
            // Reads the check list button tooltip. It is a separate entry from the check list
            // label and title.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisTooltipCheckList"); }
        }

        /// <summary>診断結果で「問題なし」を最初に表示する</summary>
        public string DiagnosisNoProblemLabel {
            // "DiagnosisNoProblemLabel" and "DiagnosisProblemLabel" are separate entries, so the
            // no-problem and problem results can be worded independently.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisNoProblemLabel"); }
        }

        /// <summary>診断結果で「問題あり」を最初に表示する</summary>
        public string DiagnosisProblemLabel {
            // Reads "DiagnosisProblemLabel", the counterpart of the no-problem key above.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisProblemLabel"); }
        }

        /// <summary>診断項目一覧 -> 判定</summary>
        public string DiagnosisCheckJudgment {
            // This is the first of three column keys for the diagnosis item list: Judgment,
            // Condition and Measure.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCheckJudgment"); }
        }

        /// <summary>診断項目一覧 -> 状態</summary>
        public string DiagnosisCheckCondition {
            // Reads the Condition column heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCheckCondition"); }
        }

        /// <summary>診断項目一覧 -> 対策</summary>
        public string DiagnosisCheckMeasure {
            // Reads the Measure column heading, the last of the three DiagnosisCheck column keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCheckMeasure"); }
        }

        /// <summary>モーター組み付け不良</summary>
        public string DiagnosisMotorQuestion1Label {
            // This starts the first numbered motor question set, "DiagnosisMotorQuestion1Label"
            // through "DiagnosisMotorQuestion15Label". Each key is "DiagnosisMotorQuestion", then
            // the number, then "Label".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion1Label"); }
        }

        /// <summary>補助比設定値不良</summary>
        public string DiagnosisMotorQuestion2Label {
            // Reads question 2 of the first motor set. The number in the key is part of the entry
            // name, so the XML entry must use the same number.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion2Label"); }
        }

        /// <summary>クランクセンサ（磁石）受感不良</summary>
        public string DiagnosisMotorQuestion3Label {
            // Reads question 3. The numbering of keys here is independent of the CX1 sets that
            // follow, even where the summaries describe the same item.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion3Label"); }
        }

        /// <summary>クランクセンサ（磁石）位置不良</summary>
        public string DiagnosisMotorQuestion4Label {
            // Reads question 4 of the first motor question set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion4Label"); }
        }

        /// <summary>クランクセンサ感度調整値設定不良</summary>
        public string DiagnosisMotorQuestion5Label {
            // Reads question 5. Changing the number in this string would make the property read a
            // different question's text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion5Label"); }
        }

        /// <summary>スピードセンサ（磁石）位置不良</summary>
        public string DiagnosisMotorQuestion6Label {
            // Reads question 6 of the first motor set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion6Label"); }
        }

        /// <summary>トルクセンサ断線、位置不良</summary>
        public string DiagnosisMotorQuestion7Label {
            // Reads question 7, "DiagnosisMotorQuestion7Label".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion7Label"); }
        }

        /// <summary>トルクセンサとトルクセンサケース接触を確認</summary>
        public string DiagnosisMotorQuestion8Label {
            // Reads question 8 of the first motor question set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion8Label"); }
        }

        /// <summary>電解コンデンサ不良</summary>
        public string DiagnosisMotorQuestion9Label {
            // Reads question 9. Keys with one-digit and two-digit numbers follow the same pattern.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion9Label"); }
        }

        /// <summary>ICチップ不良</summary>
        public string DiagnosisMotorQuestion10Label {
            // Reads question 10, the first two-digit key in this set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion10Label"); }
        }

        /// <summary>ID IC認証不良</summary>
        public string DiagnosisMotorQuestion11Label {
            // Reads question 11 of the first motor set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion11Label"); }
        }

        /// <summary>Di2アダプター ON抵抗確認</summary>
        public string DiagnosisMotorQuestion12Label {
            // Reads question 12, "DiagnosisMotorQuestion12Label".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion12Label"); }
        }

        /// <summary>ハンドルスイッチ ON抵抗確認</summary>
        public string DiagnosisMotorQuestion13Label {
            // Reads question 13 of the first motor set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion13Label"); }
        }

        /// <summary>オートアシスト確認</summary>
        public string DiagnosisMotorQuestion14Label {
            // Reads question 14 of the first motor set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion14Label"); }
        }
        
        /// <summary>ペダル逆転機構作動不良</summary>
        public string DiagnosisMotorQuestion15Label {
            // Reads question 15, the highest number in the first motor set. The CX1 sets that
            // follow run to 19.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorQuestion15Label"); }
        }
        
        /// <summary>【2016CX1】モーター組み付け不良</summary>
        public string DiagnosisMotor2016CX1Question1Label {
            // This starts the first CX1 motor question set, which runs from Question1 to
            // Question19. Its keys include "2016CX1", so they are distinct XML entries from the
            // plain motor questions with the same numbers.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question1Label"); }
        }

        /// <summary>【2016CX1】補助比設定値不良</summary>
        public string DiagnosisMotor2016CX1Question2Label {
            // Reads question 2 of this CX1 set. Its text is stored separately from
            // "DiagnosisMotorQuestion2Label".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question2Label"); }
        }

        /// <summary>【2016CX1】クランクセンサー（磁石）受感不良</summary>
        public string DiagnosisMotor2016CX1Question3Label {
            // Reads question 3 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question3Label"); }
        }

        /// <summary>【2016CX1】クランクセンサー（磁石）位置不良</summary>
        public string DiagnosisMotor2016CX1Question4Label {
            // Reads question 4 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question4Label"); }
        }

        /// <summary>【2016CX1】クランクセンサー感度調整値設定不良</summary>
        public string DiagnosisMotor2016CX1Question5Label {
            // Reads question 5. The key differs from the other CX1 set only in the digits after
            // "DiagnosisMotor".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question5Label"); }
        }

        /// <summary>【2016CX1】スピードセンサー（磁石）位置不良</summary>
        public string DiagnosisMotor2016CX1Question6Label {
            // Reads question 6 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question6Label"); }
        }

        /// <summary>【2016CX1】トルクセンサー断線、位置不良</summary>
        public string DiagnosisMotor2016CX1Question7Label {
            // Reads question 7 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question7Label"); }
        }

        /// <summary>【2016CX1】トルクセンサーとトルクセンサーケース接触確認</summary>
        public string DiagnosisMotor2016CX1Question8Label {
            // Reads question 8 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question8Label"); }
        }

        /// <summary>【2016CX1】電解コンデンサー不良</summary>
        public string DiagnosisMotor2016CX1Question9Label {
            // Reads question 9 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question9Label"); }
        }

        /// <summary>【2016CX1】ICチップ不良</summary>
        public string DiagnosisMotor2016CX1Question10Label {
            // Reads question 10 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question10Label"); }
        }

        /// <summary>【2016CX1】ID IC認証不良</summary>
        public string DiagnosisMotor2016CX1Question11Label {
            // Reads question 11 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question11Label"); }
        }

        /// <summary>【2016CX1】Di2アダプター ON抵抗確認</summary>
        public string DiagnosisMotor2016CX1Question12Label {
            // Reads question 12 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question12Label"); }
        }

        /// <summary>【2016CX1】ハンドルスイッチ ON抵抗確認</summary>
        public string DiagnosisMotor2016CX1Question13Label {
            // Reads question 13 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question13Label"); }
        }

        /// <summary>【2016CX1】オートアシスト確認</summary>
        public string DiagnosisMotor2016CX1Question14Label {
            // Reads question 14 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question14Label"); }
        }

        /// <summary>【2016CX1】シフターケーブル作動不良（前輪）</summary>
        public string DiagnosisMotor2016CX1Question15Label {
            // Reads question 15. From here on the CX1 question numbers no longer line up with the
            // plain motor set, which ends at 15.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question15Label"); }
        }

        /// <summary>【2016CX1】シフトベイル作動不良（内装3速）</summary>
        public string DiagnosisMotor2016CX1Question16Label {
            // Reads question 16, which has no counterpart in the plain motor set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question16Label"); }
        }

        /// <summary>【2016CX1】ハンドルスイッチ ユニオン確実挿入・ボルト締付確認</summary>
        public string DiagnosisMotor2016CX1Question17Label {
            // Reads question 17 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question17Label"); }
        }

        /// <summary>【2016CX1】三連リレー取付ずれ</summary>
        public string DiagnosisMotor2016CX1Question18Label {
            // Reads question 18 of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question18Label"); }
        }

        /// <summary>【2016CX1】ペダル逆転機構作動不良</summary>
        public string DiagnosisMotor2016CX1Question19Label {
            // Reads question 19, the last key of the first CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2016CX1Question19Label"); }
        }
        
        /// <summary>【2017CX1】モーター組み付け不良</summary>
        public string DiagnosisMotor2017CX1Question1Label {
            // This starts the second CX1 motor question set, Question1 to Question19. It has its
            // own keys, so its wording can be changed without touching the other CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question1Label"); }
        }

        /// <summary>【2017CX1】補助比設定値不良</summary>
        public string DiagnosisMotor2017CX1Question2Label {
            // Reads question 2 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question2Label"); }
        }

        /// <summary>【2017CX1】クランクセンサー（磁石）受感不良</summary>
        public string DiagnosisMotor2017CX1Question3Label {
            // Reads question 3 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question3Label"); }
        }

        /// <summary>【2017CX1】クランクセンサー（磁石）位置不良</summary>
        public string DiagnosisMotor2017CX1Question4Label {
            // Reads question 4 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question4Label"); }
        }

        /// <summary>【2017CX1】クランクセンサー感度調整値設定不良</summary>
        public string DiagnosisMotor2017CX1Question5Label {
            // Reads question 5 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question5Label"); }
        }

        /// <summary>【2017CX1】スピードセンサー（磁石）位置不良</summary>
        public string DiagnosisMotor2017CX1Question6Label {
            // Reads question 6 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question6Label"); }
        }

        /// <summary>【2017CX1】トルクセンサー断線、位置不良</summary>
        public string DiagnosisMotor2017CX1Question7Label {
            // Reads question 7 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question7Label"); }
        }

        /// <summary>【2017CX1】トルクセンサーとトルクセンサーケース接触確認</summary>
        public string DiagnosisMotor2017CX1Question8Label {
            // Reads question 8 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question8Label"); }
        }

        /// <summary>【2017CX1】電解コンデンサー不良</summary>
        public string DiagnosisMotor2017CX1Question9Label {
            // Reads question 9 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question9Label"); }
        }

        /// <summary>【2017CX1】ICチップ不良</summary>
        public string DiagnosisMotor2017CX1Question10Label {
            // Reads question 10 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question10Label"); }
        }

        /// <summary>【2017CX1】ID IC認証不良</summary>
        public string DiagnosisMotor2017CX1Question11Label {
            // Reads question 11 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question11Label"); }
        }

        /// <summary>【2017CX1】Di2アダプター ON抵抗確認</summary>
        public string DiagnosisMotor2017CX1Question12Label {
            // Reads question 12 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question12Label"); }
        }

        /// <summary>【2017CX1】ハンドルスイッチ ON抵抗確認</summary>
        public string DiagnosisMotor2017CX1Question13Label {
            // Reads question 13 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question13Label"); }
        }

        /// <summary>【2017CX1】オートアシスト確認</summary>
        public string DiagnosisMotor2017CX1Question14Label {
            // Reads question 14 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question14Label"); }
        }

        /// <summary>【2017CX1】シフターケーブル作動不良（前輪）</summary>
        public string DiagnosisMotor2017CX1Question15Label {
            // Reads question 15 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question15Label"); }
        }

        /// <summary>【2017CX1】シフトベイル作動不良（内装3速）</summary>
        public string DiagnosisMotor2017CX1Question16Label {
            // Reads question 16 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question16Label"); }
        }

        /// <summary>【2017CX1】ハンドルスイッチ ユニオン確実挿入・ボルト締付確認</summary>
        public string DiagnosisMotor2017CX1Question17Label {
            // Reads question 17 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question17Label"); }
        }

        /// <summary>【2017CX1】三連リレー取付ずれ</summary>
        public string DiagnosisMotor2017CX1Question18Label {
            // Reads question 18 of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question18Label"); }
        }

        /// <summary>【2017CX1】ペダル逆転機構作動不良</summary>
        public string DiagnosisMotor2017CX1Question19Label {
            // Reads question 19, the last key of the second CX1 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotor2017CX1Question19Label"); }
        }

        /// <summary>コントロールパーツ故障（メータ表示確認）</summary>
        public string DiagnosisControlPartsQuestion1Label {
            // This starts the control parts question set, "DiagnosisControlPartsQuestion1Label"
            // through Question8Label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisControlPartsQuestion1Label"); }
        }

        /// <summary>ブレーキ故障（スイッチ作動確認）</summary>
        public string DiagnosisControlPartsQuestion2Label {
            // Reads control parts question 2.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisControlPartsQuestion2Label"); }
        }

        /// <summary>後輪ハブ軸端子、ツノ端子へのプレート接続断線・接触不良</summary>
        public string DiagnosisControlPartsQuestion3Label {
            // Reads control parts question 3.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisControlPartsQuestion3Label"); }
        }

        /// <summary>電池ユニット接続不良</summary>
        public string DiagnosisControlPartsQuestion4Label {
            // Reads control parts question 4.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisControlPartsQuestion4Label"); }
        }

        /// <summary>バッテリーの給電不足</summary>
        public string DiagnosisControlPartsQuestion5Label {
            // Reads control parts question 5.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisControlPartsQuestion5Label"); }
        }

        /// <summary>設定値不良をチェック。PCチェックの場合はコントローラーを確認する</summary>
        public string DiagnosisControlPartsQuestion6Label {
            // Reads control parts question 6.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisControlPartsQuestion6Label"); }
        }

        /// <summary>バックライトが点灯しない</summary>
        public string DiagnosisControlPartsQuestion7Label {
            // Reads control parts question 7.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisControlPartsQuestion7Label"); }
        }

        /// <summary>引喜電池接続不良</summary>
        public string DiagnosisControlPartsQuestion8Label {
            // Reads control parts question 8, the last of that set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisControlPartsQuestion8Label"); }
        }

        /// <summary>BMUの故障（エラーコード：a010・a011・a021）</summary>
        public string DiagnosisBatteryQuestion1Label {
            // This starts the battery question set, Question1 to Question9. Any error codes shown
            // come from the XML text; this class does no code handling.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBatteryQuestion1Label"); }
        }

        /// <summary>電池の故障（エラーコード：a001・a012・a013・a015・a019・a022・a026〜a033）</summary>
        public string DiagnosisBatteryQuestion2Label {
            // Reads battery question 2. The shown text is exactly what the XML entry holds.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBatteryQuestion2Label"); }
        }

        /// <summary> 電池抜き取り確認（エラーコード：a024）</summary>
        public string DiagnosisBatteryQuestion3Label {
            // Reads battery question 3.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBatteryQuestion3Label"); }
        }

        /// <summary>補充電時の電池の外的環境（高温など）</summary>
        public string DiagnosisBatteryQuestion4Label {
            // Reads battery question 4.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBatteryQuestion4Label"); }
        }

        /// <summary>BMUの故障（エラーコード：a006、a007、a018）</summary>
        public string DiagnosisBatteryQuestion5Label {
            // Reads battery question 5.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBatteryQuestion5Label"); }
        }

        /// <summary>BMUの故障（エラーコード：a008、a009、a020）</summary>
        public string DiagnosisBatteryQuestion6Label {
            // Reads battery question 6.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBatteryQuestion6Label"); }
        }

        /// <summary>三連リレーの故障（ユニット交換）</summary>
        public string DiagnosisBatteryQuestion7Label {
            // Reads battery question 7.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBatteryQuestion7Label"); }
        }

        /// <summary>三連リレー、BMU間接続不良</summary>
        public string DiagnosisBatteryQuestion8Label {
            // Reads battery question 8.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBatteryQuestion8Label"); }
        }

        /// <summary>ヒューズ断線（1A)</summary>
        public string DiagnosisBatteryQuestion9Label {
            // Reads battery question 9, the last of the battery set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBatteryQuestion9Label"); }
        }

        /// <summary>モータコントローラー故障（エラーコード：76〜79、7A〜7C、80、81、83、86、88、89）</summary>
        public string DiagnosisMotorControllerQuestion1Label {
            // This starts the motor controller question set, Question1 to Question14.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion1Label"); }
        }

        /// <summary>モータコントローラー故障（エラーコード：74、82、85、8B、8C、92、9C）</summary>
        public string DiagnosisMotorControllerQuestion2Label {
            // Reads motor controller question 2.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion2Label"); }
        }

        /// <summary>モータコントローラー故障（エラーコード：5C、6C、7D、87、8F、95）</summary>
        public string DiagnosisMotorControllerQuestion3Label {
            // Reads motor controller question 3.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion3Label"); }
        }

        /// <summary>モータECU故障（エラーコード：C0〜C1、C3、C5〜CD、CF〜D2、D5、DB、DE、DF）</summary>
        public string DiagnosisMotorControllerQuestion4Label {
            // Reads motor controller question 4.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion4Label"); }
        }

        /// <summary>モータECU故障（エラーコード：C4）</summary>
        public string DiagnosisMotorControllerQuestion5Label {
            // Reads motor controller question 5.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion5Label"); }
        }

        /// <summary>モータケーブル劣化（変色など）</summary>
        public string DiagnosisMotorControllerQuestion6Label {
            // Reads motor controller question 6.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion6Label"); }
        }

        /// <summary>補充電時の外的環境（高温など）</summary>
        public string DiagnosisMotorControllerQuestion7Label {
            // Reads motor controller question 7.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion7Label"); }
        }

        /// <summary>高負荷による過電流の可能性</summary>
        public string DiagnosisMotorControllerQuestion8Label {
            // Reads motor controller question 8.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion8Label"); }
        }

        /// <summary>モーター塗装傷</summary>
        public string DiagnosisMotorControllerQuestion9Label {
            // Reads motor controller question 9.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion9Label"); }
        }

        /// <summary>モーターシフターの確認</summary>
        public string DiagnosisMotorControllerQuestion10Label {
            // Reads motor controller question 10.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion10Label"); }
        }

        /// <summary>ペダル逆転機構の確認</summary>
        public string DiagnosisMotorControllerQuestion11Label {
            // Reads motor controller question 11.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion11Label"); }
        }

        /// <summary>中間接続ケーブル不具合（断線、接触不良等）</summary>
        public string DiagnosisMotorControllerQuestion12Label {
            // Reads motor controller question 12.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion12Label"); }
        }

        /// <summary>三連リレー3A F同時断線</summary>
        public string DiagnosisMotorControllerQuestion13Label {
            // Reads motor controller question 13.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion13Label"); }
        }

        /// <summary>三連リレー 3A M1、M2交互断線</summary>
        public string DiagnosisMotorControllerQuestion14Label {
            // Reads motor controller question 14, the last of that set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotorControllerQuestion14Label"); }
        }

        /// <summary>トルクセンサ故障（エラーコード：ｂ0）</summary>
        public string DiagnosisMotoTorqueSensorQuestion1Label {
            // This starts the torque sensor question set. The keys use the prefix
            // "DiagnosisMotoTorqueSensor", written as it stands, and the XML entries must match it
            // letter for letter.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoTorqueSensorQuestion1Label"); }
        }

        /// <summary>トルクセンサ故障（エラーコード：b2、bD）</summary>
        public string DiagnosisMotoTorqueSensorQuestion2Label {
            // Reads torque sensor question 2. The key keeps the "Moto" prefix.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoTorqueSensorQuestion2Label"); }
        }

        /// <summary>トルクセンサー故障（エラーコード：bB、bF）</summary>
        public string DiagnosisMotoTorqueSensorQuestion3Label {
            // Reads torque sensor question 3.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoTorqueSensorQuestion3Label"); }
        }

        /// <summary>トルクセンサー入力不良（エラーコード：bb）</summary>
        public string DiagnosisMotoTorqueSensorQuestion4Label {
            // Reads torque sensor question 4.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoTorqueSensorQuestion4Label"); }
        }

        /// <summary>後輪ハブ軸端子、モータ端子へのプレート接続断線・接触不良</summary>
        public string DiagnosisMotoTorqueSensorQuestion5Label {
            // Reads torque sensor question 5.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoTorqueSensorQuestion5Label"); }
        }

        /// <summary>アシストユニットのプレート接触不良</summary>
        public string DiagnosisMotoTorqueSensorQuestion6Label {
            // Reads torque sensor question 6.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoTorqueSensorQuestion6Label"); }
        }

        /// <summary>モーターの故障（エラーコード：79、c0、c1）</summary>
        public string DiagnosisMotoTorqueSensorQuestion7Label {
            // Reads torque sensor question 7.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoTorqueSensorQuestion7Label"); }
        }

        /// <summary>B、Pマーク間の電解コンデンサー故障</summary>
        public string DiagnosisMotoTorqueSensorQuestion8Label {
            // Reads torque sensor question 8, the last of that set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoTorqueSensorQuestion8Label"); }
        }

        /// <summary>モータ故障（エラーコード：9a1、9a2）</summary>
        public string DiagnosisMotoPartsQuestion1Label {
            // This starts the "DiagnosisMotoParts" question set, Question1 to Question8. It also
            // uses the "Moto" prefix in its keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoPartsQuestion1Label"); }
        }

        /// <summary>（エラーコード：9A3）</summary>
        public string DiagnosisMotoPartsQuestion2Label {
            // Reads question 2 of the MotoParts set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoPartsQuestion2Label"); }
        }

        /// <summary>（エラーコード：9A4）</summary>
        public string DiagnosisMotoPartsQuestion3Label {
            // Reads question 3 of the MotoParts set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoPartsQuestion3Label"); }
        }

        /// <summary>（エラーコード：9A5）</summary>
        public string DiagnosisMotoPartsQuestion4Label {
            // Reads question 4 of the MotoParts set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoPartsQuestion4Label"); }
        }

        /// <summary>（エラーコード：9A7）</summary>
        public string DiagnosisMotoPartsQuestion5Label {
            // Reads question 5 of the MotoParts set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoPartsQuestion5Label"); }
        }

        /// <summary>（エラーコード：9AA）</summary>
        public string DiagnosisMotoPartsQuestion6Label {
            // Reads question 6 of the MotoParts set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoPartsQuestion6Label"); }
        }

        /// <summary>過電流検出器断線</summary>
        public string DiagnosisMotoPartsQuestion7Label {
            // Reads question 7 of the MotoParts set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoPartsQuestion7Label"); }
        }

        /// <summary>（エラーコード：9AF）</summary>
        public string DiagnosisMotoPartsQuestion8Label {
            // Reads question 8, the last of the MotoParts set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMotoPartsQuestion8Label"); }
        }

        /// <summary>コントロールパーツステータス</summary>
        public string ControlStatus {
            // "ControlStatus" is the heading key for the control parts status group. The
            // ControlStatus-prefixed keys below are its item labels.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatus"); }
        }

        /// <summary>コントロールパーツステータス - 製造日付</summary>
        public string ControlStatusProductionDate {
            // Reads the production date label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusProductionDate"); }
        }

        /// <summary>コントロールパーツステータス - 製造番号</summary>
        public string ControlStatusSerialNo {
            // Reads the serial number label. It is separate from "ControlSwitchSerialNo" and
            // "MotorSerialNo".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusSerialNo"); }
        }

        /// <summary>コントロールパーツステータス - ハードVer</summary>
        public string ControlStatusHardwareVersion {
            // Reads the hardware version label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusHardwareVersion"); }
        }

        /// <summary>コントロールパーツステータス - ソフトVer</summary>
        public string ControlStatusSoftwareVersion {
            // Reads the software version label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusSoftwareVersion"); }
        }

        /// <summary>コントロールパーツステータス - パラメータVer</summary>
        public string ControlStatusParameterVersion {
            // Reads the parameter version label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusParameterVersion"); }
        }

        /// <summary>コントロールパーツステータス - 外周長設定</summary>
        public string ControlStatusPerimeter {
            // Reads "ControlStatusPerimeter". It is a different key from
            // "ControlStatusWheelPerimeter" further down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusPerimeter"); }
        }

        /// <summary>コントロールパーツステータス - 変速比設定</summary>
        public string ControlStatusGearRatio {
            // Reads the gear ratio label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusGearRatio"); }
        }

        /// <summary>コントロールパーツステータス - 出荷パラメータ</summary>
        public string ControlStatusShipmentParam {
            // Reads the shipment parameter label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusShipmentParam"); }
        }

        /// <summary>コントロールパーツステータス - 自動消灯時間</summary>
        public string ControlStatusBackLightLightingTime {
            // Reads the backlight lighting time label. "ControlParamBackLightLightingTime" is the
            // matching key in the ControlParam group.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusBackLightLightingTime"); }
        }

        /// <summary>コントロールパーツステータス - 消灯開始時間</summary>
        public string ControlStatusBackLightLightingDelayTime {
            // Reads the backlight delay time label, which has a matching ControlParam key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusBackLightLightingDelayTime"); }
        }

        /// <summary>コントロールパーツステータス - ADTripDistance</summary>
        public string ControlStatusAdditionDistance {
            // Reads "ControlStatusAdditionDistance", which has a matching ControlParam key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusAdditionDistance"); }
        }

        /// <summary>コントロールパーツステータス - TripDistance</summary>
        public string ControlStatusTripDistance {
            // Reads the trip distance label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusTripDistance"); }
        }

        /// <summary>コントロールパーツステータス - 平均速度</summary>
        public string ControlStatusAverageSpeed {
            // Reads the average speed label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusAverageSpeed"); }
        }

        /// <summary>コントロールパーツステータス - 最高速度</summary>
        public string ControlStatusMaximumSpped {
            // The key keeps the spelling "MaximumSpped" from the property name, and the XML entry
            // must use the same spelling.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusMaximumSpped"); }
        }

        /// <summary>コントロールパーツステータス - ホイール外径</summary>
        public string ControlStatusWheelPerimeter {
            // Reads the wheel perimeter label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusWheelPerimeter"); }
        }

        /// <summary>コントロールパーツステータス - 各種設定</summary>
        public string ControlStatusSettings {
            // Reads "ControlStatusSettings". The individual setting labels use the longer
            // "ControlStatusSettings" keys further down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusSettings"); }
        }

        /// <summary>コントールパーツステータス - ドライブ時間</summary>
        public string ControlStatusTime {
            // Reads the drive time label "ControlStatusTime".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusTime"); }
        }

        /// <summary>コントロールパーツステータス - コントローラー故障情報</summary>
        public string ControlStatusCumulativeErrorInfo {
            // Reads the cumulative error information label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusCumulativeErrorInfo"); }
        }

        /// <summary>コントロールパーツステータス - ErrorTimes</summary>
        public string ControlStatusErrorTimes {
            // Reads the error count label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorTimes"); }
        }

        /// <summary>コントロールパーツステータス - MotorCrcError</summary>
        public string ControlStatusMotorCrcError {
            // Reads "ControlStatusMotorCrcError". The ControlParam group has a key with the same
            // suffix.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusMotorCrcError"); }
        }

        /// <summary>コントロールパーツステータス - MotorTimeOutError</summary>
        public string ControlStatusMotorTimeOutError {
            // Reads the motor timeout error label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusMotorTimeOutError"); }
        }

        /// <summary>コントロールパーツステータス - LcdConnectError</summary>
        public string ControlStatusLcdConnectError {
            // Reads the LCD connect error label for control parts status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusLcdConnectError"); }
        }

        /// <summary>コントロールパーツ機能設定 - コントロールパーツパラメータ</summary>
        public string ControlParam {
            // "ControlParam" is the heading key for the control parts function settings. Many of
            // the ControlParam keys below mirror a ControlStatus key but are read from separate
            // entries.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParam"); }
        }

        /// <summary>コントロールパーツ機能設定 - ShowCalorie</summary>
        public string ControlParamShowCalorie {
            // Reads "ControlParamShowCalorie", which has no ControlStatus counterpart among these
            // keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamShowCalorie"); }
        }

        /// <summary>コントロールパーツ機能設定 - ShowRemainderDistance</summary>
        public string ControlParamShowRemainderDistance {
            // Reads "ControlParamShowRemainderDistance".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamShowRemainderDistance"); }
        }

        /// <summary>コントロールパーツ機能設定 - 灯体</summary>
        public string ControlParamLightAvailable {
            // Reads the light availability setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamLightAvailable"); }
        }

        /// <summary>コントロールパーツ機能設定 - 認証</summary>
        public string ControlParamAttestationAvailable {
            // Reads the attestation availability setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamAttestationAvailable"); }
        }

        /// <summary>コントロールパーツ機能設定 - 自動消灯時間</summary>
        public string ControlParamBackLightLightingTime {
            // Reads the backlight lighting time setting label. It is separate from the
            // ControlStatus entry with the same suffix.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamBackLightLightingTime"); }
        }

        /// <summary>コントロールパーツ機能設定 - 消灯開始時間</summary>
        public string ControlParamBackLightLightingDelayTime {
            // Reads the backlight delay time setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamBackLightLightingDelayTime"); }
        }

        /// <summary>コントロールパーツ機能設定 - ADTripDistance</summary>
        public string ControlParamAdditionDistance {
            // Reads the addition distance setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamAdditionDistance"); }
        }

        /// <summary>コントロールパーツ機能設定 - TripDistance</summary>
        public string ControlParamTripDistance {
            // Reads the trip distance setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamTripDistance"); }
        }

        /// <summary>コントロールパーツ機能設定 - 平均速度</summary>
        public string ControlParamAverageSpeed {
            // Reads the average speed setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamAverageSpeed"); }
        }

        /// <summary>コントロールパーツ機能設定 - 最高速度</summary>
        public string ControlParamMaximumSpped {
            // Reads "ControlParamMaximumSpped", which keeps the same "Spped" spelling as its
            // ControlStatus counterpart.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamMaximumSpped"); }
        }

        /// <summary>コントロールパーツ機能設定 - ホイール外径</summary>
        public string ControlParamWheelPerimeter {
            // Reads the wheel perimeter setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamWheelPerimeter"); }
        }

        /// <summary>コントロールパーツ機能設定 - バックライト</summary>
        public string ControlParamBackLight {
            // Reads "ControlParamBackLight". It is a separate entry from
            // "ControlParamBackLightOnOff", "ControlParamBackLightOn" and
            // "ControlParamBackLightOff".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamBackLight"); }
        }

        /// <summary>コントロールパーツ機能設定 - 液晶コントラスト</summary>
        public string ControlParamContrast {
            // Reads the contrast setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamContrast"); }
        }

        /// <summary>コントロールパーツ機能設定 - 言語</summary>
        public string ControlParamLanguage {
            // Reads the language setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamLanguage"); }
        }

        /// <summary>コントロールパーツ機能設定 - 単位</summary>
        public string ControlParamUnit {
            // Reads the unit setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamUnit"); }
        }

        /// <summary>コントロールパーツ機能設定 - 表示機能</summary>
        public string ControlParamDisplayType {
            // Reads the display type setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamDisplayType"); }
        }

        /// <summary>コントロールパーツ機能設定 - 計時</summary>
        public string ControlParamTime {
            // Reads the time setting label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamTime"); }
        }

        /// <summary>コントロールパーツ機能設定 - MotorCrcError</summary>
        public string ControlParamMotorCrcError {
            // Reads the motor CRC error label in the ControlParam group.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamMotorCrcError"); }
        }

        /// <summary>コントロールパーツ機能設定 - MotorTimeOutError</summary>
        public string ControlParamMotorTimeOutError {
            // Reads the motor timeout error label in the ControlParam group.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamMotorTimeOutError"); }
        }

        /// <summary>コントロールパーツ機能設定 - LcdConnectError</summary>
        public string ControlParamLcdConnectError {
            // Reads the LCD connect error label in the ControlParam group.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamLcdConnectError"); }
        }

        /// <summary>コントロールパーツ機能設定 - コントローラー故障情報</summary>
        public string ControlParamCumulativeErrorInfo {
            // Reads the cumulative error information label in the ControlParam group.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamCumulativeErrorInfo"); }
        }

        /// <summary>コントロールパーツ機能設定 - 書込み選択</summary>
        public string ControlParamWriteSelectLabel {
            // Reads the write selection label. The five radio button keys below hold the choice
            // texts.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamWriteSelectLabel"); }
        }

        /// <summary>コントロールパーツ機能設定 - リセットラジオボタン</summary>
        public string ControlParamResetRadio {
            // This is the first of five radio button keys: Reset, Clear, Initialize, UserWrite and
            // CreateWrite.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamResetRadio"); }
        }

        /// <summary>コントロールパーツ機能設定 - 消去ラジオボタン</summary>
        public string ControlParamClearRadio {
            // Reads the Clear radio button text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamClearRadio"); }
        }

        /// <summary>コントロールパーツ機能設定 - 初期化ラジオボタン</summary>
        public string ControlParamInitializeRadio {
            // Reads the Initialize radio button text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamInitializeRadio"); }
        }

        /// <summary>コントロールパーツ機能設定 - 個別入力書込みラジオボタン</summary>
        public string ControlParamUserWriteRadio {
            // Reads the UserWrite radio button text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamUserWriteRadio"); }
        }

        /// <summary>コントロールパーツ機能設定 - 項目毎書込みラジオボタン</summary>
        public string ControlParamCreateWriteRadio {
            // Reads the CreateWrite radio button text, the last of the five.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamCreateWriteRadio"); }
        }

        /// <summary>コントロールパーツ試験 - タイトル</summary>
        public string ControlSwitch {
            // "ControlSwitch" is the title key of the control parts test. The
            // ControlSwitch-prefixed keys below label its parts.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitch"); }
        }

        /// <summary>コントロールパーツ試験 - 情報表示</summary>
        public string ControlSwitchInformation {
            // Reads the information display label of the control parts test.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchInformation"); }
        }

        /// <summary>コントロールパーツ試験 - MN</summary>
        public string ControlSwitchModelNo {
            // Reads "ControlSwitchModelNo". The summary's short label does not change which key is
            // read.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchModelNo"); }
        }

        /// <summary>コントロールパーツ試験 - 製造番号</summary>
        public string ControlSwitchSerialNo {
            // Reads the serial number label of the control parts test.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchSerialNo"); }
        }

        /// <summary>コントロールパーツ試験 - HV</summary>
        public string ControlSwitchHardwareVersion {
            // Reads the hardware version label of the control parts test.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchHardwareVersion"); }
        }

        /// <summary>コントロールパーツ試験 - SV</summary>
        public string ControlSwitchSoftwareVersion {
            // Reads the software version label of the control parts test.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchSoftwareVersion"); }
        }

        /// <summary>コントロールパーツ試験 - 製造日</summary>
        public string ControlSwitchProductionDate {
            // Reads the production date label of the control parts test.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchProductionDate"); }
        }

        /// <summary>コントロールパーツ試験 - 試験</summary>
        public string ControlSwitchTesting {
            // Reads the testing label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchTesting"); }
        }

        /// <summary>コントロールパーツ試験 - スイッチ作動</summary>
        public string ControlSwitchSwitchTest {
            // Reads the switch test label. "ControlSwitchSwitchTestCancel" and
            // "ControlSwitchSwitchComplete" are separate entries further down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchSwitchTest"); }
        }

        /// <summary>コントロールパーツ試験 - 結果リセットへ</summary>
        public string ControlSwitchResult {
            // Reads "ControlSwitchResult".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchResult"); }
        }

        /// <summary>コントロールパーツ試験 - UPButton</summary>
        public string ControlSwitchUpperButton {
            // Reads the upper button label. The button keys run Upper, Lower, MotorShiftUp,
            // MotorShiftDown, Light, DD, with Power further down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchUpperButton"); }
        }

        /// <summary>コントロールパーツ試験 - DOWNButton</summary>
        public string ControlSwitchLowerButton {
            // Reads the lower button label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchLowerButton"); }
        }

        /// <summary>コントロールパーツ試験 - シフトUP切替ボタン</summary>
        public string ControlSwitchMotorShiftUpButton {
            // Reads the motor shift up button label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchMotorShiftUpButton"); }
        }

        /// <summary>コントロールパーツ試験 - シフトDOWN切替ボタン</summary>
        public string ControlSwitchMotorShiftDownButton {
            // Reads the motor shift down button label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchMotorShiftDownButton"); }
        }

        /// <summary>コントロールパーツ試験 - 照明Button</summary>
        public string ControlSwitchLightButton {
            // Reads the light button label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchLightButton"); }
        }

        /// <summary>コントロールパーツ試験 - DDButton</summary>
        public string ControlSwitchDDButton {
            // Reads "ControlSwitchDDButton".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchDDButton"); }
        }

        /// <summary>コントロールパーツ試験 - 表示切替確認</summary>
        public string ControlSwitchChangeDisplay {
            // Reads the change display label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchChangeDisplay"); }
        }

        /// <summary>コントロールパーツ試験 - リセット</summary>
        public string ControlSwitchReset {
            // Reads the reset label of the control parts test.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchReset"); }
        }

        /// <summary>コントロールパーツ試験 - 再生表示</summary>
        public string ControlSwitchRegeneration {
            // Reads the regeneration display label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchRegeneration"); }
        }

        /// <summary>コントロールパーツ試験 - 残量表示</summary>
        public string ControlSwitchResidualQuantity {
            // Reads the residual quantity label. "ControlSwitchConfirmResidualQuantity" holds the
            // matching confirmation text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchResidualQuantity"); }
        }

        /// <summary>コントロールパーツ試験 - 速度表示確認</summary>
        public string ControlSwitchSpeed {
            // Reads the speed display label. It has a matching Confirm key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchSpeed"); }
        }

        /// <summary>コントロールパーツ試験 - パワーバー表示確認</summary>
        public string ControlSwitchPowerBar {
            // Reads the power bar label. It has a matching Confirm key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchPowerBar"); }
        }

        /// <summary>コントロールパーツ試験 - 計時表示確認</summary>
        public string ControlSwitchMarkTime {
            // Reads "ControlSwitchMarkTime". Its confirmation is split into CenterLCD and SideLCD
            // keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchMarkTime"); }
        }

        /// <summary>コントロールパーツ試験 - ドット感表示確認</summary>
        public string ControlSwitchDotDisplay {
            // Reads the dot display label. It has a matching Confirm key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchDotDisplay"); }
        }

        /// <summary>コントロールパーツ試験 - コントラスト表示確認</summary>
        public string ControlSwitchContrast {
            // Reads the contrast label. It has a matching Confirm key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchContrast"); }
        }

        /// <summary>コントロールパーツ試験 - 照明表示確認</summary>
        public string ControlSwitchBackLight {
            // Reads the backlight label. It has a matching Confirm key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchBackLight"); }
        }

        /// <summary>コントロールパーツ試験 - 未検知</summary>
        public string ControlSwitchDetectFailed {
            // Reads the detect-failed text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchDetectFailed"); }
        }

        /// <summary>コントロールパーツ試験 - ボタン押下比較（僅か＋小のみ）</summary>
        public string ControlSwitchPushButton {
            // Reads the push button comparison text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchPushButton"); }
        }

        /// <summary>コントロールパーツ試験 - 残量表示OK確認</summary>
        public string ControlSwitchConfirmResidualQuantity {
            // This is the first of the ControlSwitchConfirm keys. Each one pairs with a display
            // check key above.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchConfirmResidualQuantity"); }
        }

        /// <summary>コントロールパーツ試験 - 速度表示確認OK確認</summary>
        public string ControlSwitchConfirmSpeed {
            // Reads the speed confirmation text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchConfirmSpeed"); }
        }

        /// <summary>コントロールパーツ試験 - パワーバー表示確認OK確認</summary>
        public string ControlSwitchConfirmPowerBar {
            // Reads the power bar confirmation text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchConfirmPowerBar"); }
        }

        /// <summary>コントロールパーツ試験 - 計時表示確認OK確認</summary>
        public string ControlSwitchConfirmMarkTimeCenterLCD {
            // Reads the CenterLCD time confirmation. This key shares its summary with the SideLCD
            // key below but is a distinct entry.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchConfirmMarkTimeCenterLCD"); }
        }

        /// <summary>コントロールパーツ試験 - 計時表示確認OK確認</summary>
        public string ControlSwitchConfirmMarkTimeSideLCD {
            // Reads the SideLCD time confirmation. It is a separate entry from CenterLCD.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchConfirmMarkTimeSideLCD"); }
        }

        /// <summary>コントロールパーツ試験 - ドット感表示確認OK確認</summary>
        public string ControlSwitchConfirmDotDisplay {
            // Reads the dot display confirmation text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchConfirmDotDisplay"); }
        }

        /// <summary>コントロールパーツ試験 - コントラスト表示確認OK確認</summary>
        public string ControlSwitchConfirmContrast {
            // Reads the contrast confirmation text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchConfirmContrast"); }
        }

        /// <summary>コントロールパーツ試験 - 照明表示確認OK確認</summary>
        public string ControlSwitchConfirmBackLight {
            // Reads the backlight confirmation text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchConfirmBackLight"); }
        }

        /// <summary>コントロールパーツ試験 - 全灯LED確認OK確認</summary>
        public string ControlSwitchConfirmAllLED {
            // Reads the all-LED confirmation. "ControlSwitchAllLED" further down is its separate
            // label key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchConfirmAllLED"); }
        }

        /// <summary>モーターステータス</summary>
        public string MotorStatus {
            // "MotorStatus" is the heading key for motor status. The Motor-prefixed keys below
            // label its fields.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorStatus"); }
        }

        /// <summary>モーターステータス - 外周長設定値</summary>
        public string MotorPeripheralLength {
            // Reads "MotorPeripheralLength". It is separate from the PeripheralLength keys of the
            // settings tab.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorPeripheralLength"); }
        }

        /// <summary>モーターステータス - 製造年月日</summary>
        public string MotorProductionDate {
            // Reads the motor production date label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductionDate"); }
        }

        /// <summary>モーターステータス - 装置No</summary>
        public string MotorUnitNo {
            // Reads the motor unit number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorUnitNo"); }
        }

        /// <summary>モーターステータス - 製造番号</summary>
        public string MotorSerialNo {
            // Reads the motor serial number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorSerialNo"); }
        }

        /// <summary>モーターステータス - HWVersion</summary>
        public string MotorHWVersion {
            // Reads the motor hardware version label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorHWVersion"); }
        }

        /// <summary>モーターステータス - SoftVersion</summary>
        public string MotorSoftVersion {
            // Reads the motor software version label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorSoftVersion"); }
        }

        /// <summary>モーターステータス - パラメータVersion</summary>
        public string MotorParamVersion {
            // Reads the motor parameter version label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorParamVersion"); }
        }

        /// <summary>モーターステータス - ホイールの大きさ記号</summary>
        public string MotorWheelSize {
            // Reads the wheel size label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorWheelSize"); }
        }

        /// <summary>モーターステータス - 変速比コード</summary>
        public string MotorGearRatio {
            // Reads the motor gear ratio label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorGearRatio"); }
        }

        /// <summary>モーターステータス - 電源ON回数</summary>
        public string MotorPowerOnTimes {
            // Reads the power-on count label. "PrintMotorPowerOnTimes" is a separate entry used
            // for printing.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorPowerOnTimes"); }
        }

        /// <summary>モーターステータス - 電圧駆動時間</summary>
        public string MotorRunTime {
            // Reads the run time label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorRunTime"); }
        }

        /// <summary>モーターステータス - DiNo2</summary>
        public string MotorDi2 {
            // Reads "MotorDi2".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDi2"); }
        }

        /// <summary>モーターステータス - 総距離</summary>
        public string MotorTotalDistance {
            // Reads the total distance label. "PrintMotorTotalDistance" is its separate print
            // counterpart.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTotalDistance"); }
        }

        /// <summary>モーターステータス - フラッシュROM書換回数</summary>
        public string MotorFlashWriteCycle {
            // Reads the flash write cycle label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorFlashWriteCycle"); }
        }

        /// <summary>モーターステータス - 距離 （ドライブモード：高負荷 [km]）</summary>
        public string MotorDistanceModeHigh {
            // This is the first of five drive mode distance keys: High, Standard, Eco, Auto and
            // NoAssist.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDistanceModeHigh"); }
        }

        /// <summary>モーターステータス - 距離 （ドライブモード：標準 [km]）</summary>
        public string MotorDistanceModeStandard {
            // Reads the Standard mode distance label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDistanceModeStandard"); }
        }

        /// <summary>モーターステータス - 距離 （ドライブモード：経済 [km]）</summary>
        public string MotorDistanceModeEco {
            // Reads the Eco mode distance label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDistanceModeEco"); }
        }

        /// <summary>モーターステータス - 距離 （ドライブモード：カスタム [km]）</summary>
        public string MotorDistanceModeAuto {
            // Reads "MotorDistanceModeAuto".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDistanceModeAuto"); }
        }

        /// <summary>モーターステータス - 距離 （ドライブモード：OFF [km]）</summary>
        public string MotorDistanceModeNoAssist {
            // Reads the NoAssist mode distance label, the last of the five.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDistanceModeNoAssist"); }
        }

        /// <summary>モーターステータス - モータ駆動時間</summary>
        public string MotorMotorOnTime {
            // Reads the motor on time label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMotorOnTime"); }
        }

        /// <summary>モーターステータス - 押し引きアシスト電圧駆動時間</summary>
        public string MotorSlopeOnTime {
            // Reads "MotorSlopeOnTime".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorSlopeOnTime"); }
        }

        /// <summary>モーターステータス - Fet3最大温度</summary>
        public string MotorFet3MaxTmp {
            // This is the first of five maximum temperature keys: Fet3, Fet6, Motor, MotorU and
            // MotorW.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorFet3MaxTmp"); }
        }

        /// <summary>モーターステータス - Fet6最大温度</summary>
        public string MotorFet6MaxTmp {
            // Reads the Fet6 maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorFet6MaxTmp"); }
        }

        /// <summary>モーターステータス - Mot最大温度</summary>
        public string MotorMotorMaxTmp {
            // Reads the motor maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMotorMaxTmp"); }
        }

        /// <summary>モーターステータス - MotU最大温度</summary>
        public string MotorMotorUMaxTmp {
            // Reads the MotorU maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMotorUMaxTmp"); }
        }

        /// <summary>モーターステータス - MotW最大温度</summary>
        public string MotorMotorWMaxTmp {
            // Reads the MotorW maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMotorWMaxTmp"); }
        }

        /// <summary>モーターステータス - Fet3抑制開始温度</summary>
        public string MotorFet3LimitStartTmp {
            // This is the first of five limit start temperature keys. They follow the same Fet3,
            // Fet6, Motor, MotorU, MotorW order as the maximum keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorFet3LimitStartTmp"); }
        }

        /// <summary>モーターステータス - Fet6抑制開始温度</summary>
        public string MotorFet6LimitStartTmp {
            // Reads the Fet6 limit start temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorFet6LimitStartTmp"); }
        }

        /// <summary>モーターステータス - Mot抑制開始温度</summary>
        public string MotorMotorLimitStartTmp {
            // Reads the motor limit start temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMotorLimitStartTmp"); }
        }

        /// <summary>モーターステータス - MotU抑制開始温度</summary>
        public string MotorMotorULimitStartTmp {
            // Reads the MotorU limit start temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMotorULimitStartTmp"); }
        }

        /// <summary>モーターステータス - MotW抑制開始温度</summary>
        public string MotorMotorWLimitStartTmp {
            // Reads the MotorW limit start temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMotorWLimitStartTmp"); }
        }

        /// <summary>モーターステータス - シフト2 モータ駆動時間</summary>
        public string MotorX1Shift2MotorOnTime {
            // This is the first of four "MotorX1" shift keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorX1Shift2MotorOnTime"); }
        }

        /// <summary>モーターステータス - シフターシフト回数</summary>
        public string MotorX1ShiftCount {
            // Reads the shift count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorX1ShiftCount"); }
        }

        /// <summary>モーターステータス - シフト1 エラー回数</summary>
        public string MotorX1Shift1ErrCount {
            // Reads the shift 1 error count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorX1Shift1ErrCount"); }
        }

        /// <summary>モーターステータス - シフト2 エラー回数</summary>
        public string MotorX1Shift2ErrCount {
            // Reads the shift 2 error count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorX1Shift2ErrCount"); }
        }

        /// <summary>モーターステータス - 回数</summary>
        public string MotorTimes {
            // Reads the generic "MotorTimes" label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTimes"); }
        }

        /// <summary>モーターステータス - 原点ずれ回数</summary>
        public string MotorOriginGapTimes {
            // Reads the origin gap count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorOriginGapTimes"); }
        }

        /// <summary>モーターステータス - 踏込み状態での電源ON回数</summary>
        public string MotorPowerOnWithStepOnTimes {
            // Reads "MotorPowerOnWithStepOnTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorPowerOnWithStepOnTimes"); }
        }

        /// <summary>モーターステータス - トルクセンサーエラー（回数）</summary>
        public string MotorTorqueSensorErrTimes {
            // This starts the keys ending in "Times", which label motor error counts.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueSensorErrTimes"); }
        }

        /// <summary>モーターステータス - モータ過電流エラー（ハード）（回数）</summary>
        public string MotorOverCurrentHardTimes {
            // Reads the hard overcurrent count label. It is a separate entry from the soft
            // overcurrent label below.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorOverCurrentHardTimes"); }
        }

        /// <summary>モーターステータス - モータ過電流エラー（ソフト）</summary>
        public string MotorOverCurrentSoftTimes {
            // Reads the soft overcurrent label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorOverCurrentSoftTimes"); }
        }

        /// <summary>モーターステータス - モータECUパラメータエラー（回数）</summary>
        public string MotorParamErrTimes {
            // Reads the parameter error count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorParamErrTimes"); }
        }

        /// <summary>モーターステータス - モータECU CSエラー（回数）</summary>
        public string MotorCsErrTimes {
            // Reads the CS error count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCsErrTimes"); }
        }

        /// <summary>モーターステータス - モータECU認証エラー（回数）</summary>
        public string MotorBatteryAttestationErrTimes {
            // Reads "MotorBatteryAttestationErrTimes". There is a separate "Dis" key further down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorBatteryAttestationErrTimes"); }
        }

        /// <summary>モーターステータス - モータECU入力トルク不良エラー（回数）</summary>
        public string MotorTorqueInputErrTimes {
            // Reads the torque input error count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueInputErrTimes"); }
        }

        /// <summary>モーターステータス - 低温エラー（回数）</summary>
        public string MotorTorqueLowLimitErrTimes {
            // Reads "MotorTorqueLowLimitErrTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueLowLimitErrTimes"); }
        }

        /// <summary>モーターステータス - Accelスイッチ通信エラー（回数）</summary>
        public string MotorAccelTimes {
            // Reads "MotorAccelTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorAccelTimes"); }
        }

        /// <summary>モーターステータス - モータECUアルゴリズム切換（回数）</summary>
        public string MotorBatteryCommunicationErrTimes {
            // Reads "MotorBatteryCommunicationErrTimes". The key is read exactly as written here,
            // whatever the summary says.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorBatteryCommunicationErrTimes"); }
        }

        /// <summary>モーターステータス - モータ過熱警告再生抑制（回数）</summary>
        public string MotorMotorTmp2WrnTimes {
            // Reads "MotorMotorTmp2WrnTimes". The Tmp2 and Tmp1 keys are separate entries.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMotorTmp2WrnTimes"); }
        }

        /// <summary>モーターステータス - モータ過熱警告アシスト抑制（回数）</summary>
        public string MotorMotorTmp1WrnTimes {
            // Reads "MotorMotorTmp1WrnTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMotorTmp1WrnTimes"); }
        }

        /// <summary>モーターステータス - 電池過熱警告再生抑制（回数）</summary>
        public string MotorBatteryTmp2WrnTimes {
            // Reads "MotorBatteryTmp2WrnTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorBatteryTmp2WrnTimes"); }
        }

        /// <summary>モーターステータス - 電池過熱警告アシスト抑制（回数）</summary>
        public string MotorBatteryTmp1WrnTimes {
            // Reads "MotorBatteryTmp1WrnTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorBatteryTmp1WrnTimes"); }
        }

        /// <summary>モーターステータス - スイッチ通信エラー（回数）</summary>
        public string MotorLiquidCrystalSwitchCommunicationErrTimes {
            // Reads "MotorLiquidCrystalSwitchCommunicationErrTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorLiquidCrystalSwitchCommunicationErrTimes"); }
        }

        /// <summary>モーターステータス - 速度センサーエラー（回数）</summary>
        public string MotorSpeedSensorErrTimes {
            // Reads the speed sensor error count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorSpeedSensorErrTimes"); }
        }

        /// <summary>モーターステータス - モータ　LcdError（距離）</summary>
        public string MotorDistance {
            // Reads "MotorDistance", which is distinct from the MotorDistanceMode keys above.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDistance"); }
        }

        /// <summary>モーターステータス - トルクセンサ短絡エラー(km)</summary>
        public string MotorTorqueSensorShortErrDis {
            // This starts the keys ending in "Dis", which label error distances.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueSensorShortErrDis"); }
        }

        /// <summary>モーターステータス - 電池短絡エラー (km)</summary>
        public string MotorBatterySensorShortErrDis {
            // Reads "MotorBatterySensorShortErrDis".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorBatterySensorShortErrDis"); }
        }

        /// <summary>モーターステータス - パラメータエラー (km)</summary>
        public string MotorParamShortErrDis {
            // Reads "MotorParamShortErrDis".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorParamShortErrDis"); }
        }

        /// <summary>モーターステータス - エラー発生距離 (初回)(km)</summary>
        public string MotorDistanceFirst {
            // Reads the first error distance label. "MotorDistanceLast" is its separate
            // counterpart.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDistanceFirst"); }
        }

        /// <summary>モーターステータス - エラー発生距離 (初回) 前回(km)</summary>
        public string MotorDistanceLast {
            // Reads "MotorDistanceLast".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDistanceLast"); }
        }

        /// <summary>モーターステータス - CSセンサー短絡 (km)</summary>
        public string MotorCsSensorShortErrDis {
            // Reads the CS sensor short distance label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCsSensorShortErrDis"); }
        }

        /// <summary>モーターステータス - 認証エラー (km)</summary>
        public string MotorBatteryAttestationErrDis {
            // Reads the attestation error distance label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorBatteryAttestationErrDis"); }
        }

        /// <summary>モーターステータス - 過電流エラー (km)</summary>
        public string MotorOverCurrentErrDis {
            // Reads the overcurrent error distance label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorOverCurrentErrDis"); }
        }

        /// <summary>モーターステータス - オーバーロード時間</summary>
        public string MotorHeavyDutyTime {
            // Reads "MotorHeavyDutyTime".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorHeavyDutyTime"); }
        }

        /// <summary>モーターステータス - ハンドルスイッチ通信エラー</summary>
        public string MotorHandSwitchComErr {
            // Reads "MotorHandSwitchComErr". It is a separate key from
            // "MotorDetailHandSwitchCommError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorHandSwitchComErr"); }
        }

        /// <summary>外周長設定 - 外周長</summary>
        public string PeripheralLengthParameter {
            // This starts the PeripheralLength keys used by the peripheral length settings.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthParameter"); }
        }

        /// <summary>外周長設定 - 最大アシスト速度</summary>
        public string PeripheralLengthMaxAssistSpeed {
            // Reads the maximum assist speed label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthMaxAssistSpeed"); }
        }

        /// <summary>外周長設定 - 押し引きアシスト速度</summary>
        public string PeripheralLengthDDSpeed {
            // Reads "PeripheralLengthDDSpeed".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthDDSpeed"); }
        }

        /// <summary>外周長設定 - ホイール外径</summary>
        public string PeripheralLengthWheelPerimeter {
            // Reads the wheel perimeter label in the PeripheralLength group.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthWheelPerimeter"); }
        }

        /// <summary>外周長設定 - 後段変速比 </summary>
        public string PeripheralLengthRearGear {
            // Reads the rear gear label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthRearGear"); }
        }

        /// <summary>外周長設定 - 内装変速比</summary>
        public string PeripheralLengthInnerGearRatio {
            // Reads the inner gear ratio label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthInnerGearRatio"); }
        }

        /// <summary>外周長設定 - 入力変速</summary>
        public string PeripheralLengthMotorGear {
            // Reads "PeripheralLengthMotorGear".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthMotorGear"); }
        }

        /// <summary>外周長設定 - 外周長設定値</summary>
        public string PeripheralLengthCycleParameter {
            // Reads "PeripheralLengthCycleParameter". It is a separate entry from
            // "PeripheralLengthParameter".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthCycleParameter"); }
        }

        /// <summary>外周長設定 - モータグループ</summary>
        public string PeripheralLengthMotorGroup {
            // Reads the motor group label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthMotorGroup"); }
        }

        /// <summary>外周長設定 - コントロールパーツグループ</summary>
        public string PeripheralLengthControlGroup {
            // Reads the control group label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthControlGroup"); }
        }

        /// <summary>バッテリーステータス - バッテリーステータス</summary>
        public string BatteryStatus {
            // "BatteryStatus" is the heading key for battery status. The Battery-prefixed keys
            // below label its fields.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStatus"); }
        }

        /// <summary>バッテリーステータス - 劣化度グラフ</summary>
        public string BatteryDegraGraph {
            // Reads the degradation graph label. The axis labels are the BatteryGraph keys further
            // down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDegraGraph"); }
        }

        /// <summary>バッテリーステータス - 異常発生履歴</summary>
        public string BatteryStatusAbnormal {
            // Reads the abnormal history label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStatusAbnormal"); }
        }

        /// <summary>バッテリーステータス - 異常発生履歴詳細</summary>
        public string BatteryStatusAbnormalDetail {
            // Reads the abnormal history detail label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStatusAbnormalDetail"); }
        }

        /// <summary>バッテリーステータス - バッテリーパック製造年月</summary>
        public string BatteryBatteryPackProductionDate {
            // Reads "BatteryBatteryPackProductionDate". The doubled "Battery" is part of the key
            // and must appear in the XML.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryPackProductionDate"); }
        }

        /// <summary>バッテリーステータス - バッテリーパックNo.</summary>
        public string BatteryPackNo {
            // Reads the pack number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryPackNo"); }
        }

        /// <summary>バッテリーステータス - BMU HW バージョン</summary>
        public string BatteryHWVersion {
            // Reads the battery hardware version label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryHWVersion"); }
        }

        /// <summary>バッテリーステータス - BMU SW バージョン</summary>
        public string BatterySoftVersion {
            // Reads the battery software version label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatterySoftVersion"); }
        }

        /// <summary>バッテリーステータス - 現時点残量(RSOC)</summary>
        public string BatteryBatteryRSOC {
            // Reads "BatteryBatteryRSOC". "BatteryCmdBatteryRSOC" is its separate Cmd counterpart.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryRSOC"); }
        }

        /// <summary>バッテリーステータス - 劣化度</summary>
        public string BatteryDegradation {
            // Reads the degradation label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDegradation"); }
        }

        /// <summary>バッテリーステータス - 換算満充電容量</summary>
        public string BatteryEducationCapacity {
            // Reads "BatteryEducationCapacity".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryEducationCapacity"); }
        }

        /// <summary>バッテリーステータス - 設計容量</summary>
        public string BatteryDesignCapacity {
            // Reads the design capacity label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDesignCapacity"); }
        }

        /// <summary>バッテリーステータス - 充電制限容量</summary>
        public string BatteryLimitCapacity {
            // Reads the limit capacity label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryLimitCapacity"); }
        }

        /// <summary>バッテリーステータス - PackVolt</summary>
        public string BatteryPackVolt {
            // Reads the pack voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryPackVolt"); }
        }

        /// <summary>バッテリーステータス - PackVoltMax情報</summary>
        public string BatteryPackVoltMax {
            // Reads the pack maximum voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryPackVoltMax"); }
        }

        /// <summary>バッテリーステータス - PackVoltMin情報</summary>
        public string BatteryPackVoltMin {
            // Reads the pack minimum voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryPackVoltMin"); }
        }

        /// <summary>バッテリーステータス - セル電圧(Volt MAX)</summary>
        public string BatteryCellVoltMax {
            // Reads the cell maximum voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCellVoltMax"); }
        }

        /// <summary>バッテリーステータス - セル電圧(Volt MIN)</summary>
        public string BatteryCellVoltMin {
            // Reads the cell minimum voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCellVoltMin"); }
        }

        /// <summary>バッテリーステータス - CellTempureture1</summary>
        public string BatteryCellTemperature1 {
            // Reads "BatteryCellTemperature1". The key spells "Temperature" even though the
            // summary spells it differently.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCellTemperature1"); }
        }

        /// <summary>バッテリーステータス - CellTempureture2</summary>
        public string BatteryCellTemperature2 {
            // Reads "BatteryCellTemperature2".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCellTemperature2"); }
        }

        /// <summary>バッテリーステータス - 電池温度 MAX</summary>
        public string BatteryCellTemperatureMax {
            // Reads the cell maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCellTemperatureMax"); }
        }

        /// <summary>バッテリーステータス - 電池温度 MIN</summary>
        public string BatteryCellTemperatureMin {
            // Reads the cell minimum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCellTemperatureMin"); }
        }

        /// <summary>バッテリーステータス - メインFET温度</summary>
        public string BatteryMainFETTemperature {
            // Reads the main FET temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryMainFETTemperature"); }
        }

        /// <summary>バッテリーステータス - サブFET温度</summary>
        public string BatterySubFETTemperature {
            // Reads the sub FET temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatterySubFETTemperature"); }
        }

        /// <summary>バッテリーステータス - メインMAX温度</summary>
        public string BatteryMainFETTemperatureMax {
            // Reads the main FET maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryMainFETTemperatureMax"); }
        }

        /// <summary>バッテリーステータス - メインMIN温度</summary>
        public string BatteryMainFETTemperatureMin {
            // Reads the main FET minimum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryMainFETTemperatureMin"); }
        }

        /// <summary>バッテリーステータス - サブMAX温度</summary>
        public string BatterySubFETTemperatureMax {
            // Reads the sub FET maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatterySubFETTemperatureMax"); }
        }

        /// <summary>バッテリーステータス - サブMIN温度</summary>
        public string BatterySubFETTemperatureMin {
            // Reads the sub FET minimum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatterySubFETTemperatureMin"); }
        }

        /// <summary>バッテリーステータス - 総経過時間</summary>
        public string BatteryTotalTime {
            // Reads the total time label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryTotalTime"); }
        }

        /// <summary>バッテリーステータス - 稼働時間</summary>
        public string BatteryOperatingTime {
            // Reads the operating time label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryOperatingTime"); }
        }

        /// <summary>バッテリーステータス - 充放電サイクル数</summary>
        public string BatteryDischargeCycleNum {
            // Reads "BatteryDischargeCycleNum". The counter keys in this group end in "Num", while
            // the Cmd group uses "Times".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDischargeCycleNum"); }
        }

        /// <summary>バッテリーステータス - 満充電回数</summary>
        public string BatteryFullChargingNum {
            // Reads the full charging count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryFullChargingNum"); }
        }

        /// <summary>バッテリーステータス - 更正回数</summary>
        public string BatteryEducationNum {
            // Reads "BatteryEducationNum".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryEducationNum"); }
        }

        /// <summary>バッテリーステータス - セット充電回数</summary>
        public string BatterySetChargerNum {
            // Reads "BatterySetChargerNum".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatterySetChargerNum"); }
        }

        /// <summary>バッテリーステータス - 車載充電回数</summary>
        public string BatteryInVehicleNum {
            // Reads "BatteryInVehicleNum".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryInVehicleNum"); }
        }

        /// <summary>バッテリーステータス - LED 総点灯時間</summary>
        public string BatteryLightLEDNum {
            // Reads "BatteryLightLEDNum".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryLightLEDNum"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x01異常</summary>
        public string BatteryDataRomErr {
            // This starts the battery detail error keys. Each one has a matching key ending in
            // "Times" further down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDataRomErr"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x02異常</summary>
        public string BatteryEEPRomErr {
            // Reads "BatteryEEPRomErr".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryEEPRomErr"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x04異常</summary>
        public string BatteryOverCharge2 {
            // Reads "BatteryOverCharge2". "BatteryOverCharge1" is a separate entry.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryOverCharge2"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x05異常</summary>
        public string BatteryCurMeasurementCircuit {
            // Reads "BatteryCurMeasurementCircuit".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCurMeasurementCircuit"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x06異常</summary>
        public string BatteryOverCharge1 {
            // Reads "BatteryOverCharge1".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryOverCharge1"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x07異常</summary>
        public string BatteryChargeExcessVoltage {
            // Reads "BatteryChargeExcessVoltage".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryChargeExcessVoltage"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x08異常</summary>
        public string BatteryChargeOverCurrent2 {
            // Reads "BatteryChargeOverCurrent2".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryChargeOverCurrent2"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x09異常</summary>
        public string BatteryChargeOverCurrent1 {
            // Reads "BatteryChargeOverCurrent1".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryChargeOverCurrent1"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x0Bで異常</summary>
        public string BatteryElectricDischargeShortCircuit {
            // Reads "BatteryElectricDischargeShortCircuit".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryElectricDischargeShortCircuit"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x0C異常</summary>
        public string BatteryElectricDischarge {
            // Reads "BatteryElectricDischarge".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryElectricDischarge"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x11異常</summary>
        public string BatteryPreliminaryChargeTimeout {
            // Reads "BatteryPreliminaryChargeTimeout".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryPreliminaryChargeTimeout"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x16異常</summary>
        public string BatteryBatteryHighTemperature {
            // Reads "BatteryBatteryHighTemperature". It shares its summary with the next member
            // but reads a different key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryHighTemperature"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x16異常</summary>
        public string BatteryMainFetHighTemperature {
            // Reads "BatteryMainFetHighTemperature". It is a distinct entry from the previous key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryMainFetHighTemperature"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x18異常</summary>
        public string BatteryBatteryThermoOpen {
            // Reads "BatteryBatteryThermoOpen".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryThermoOpen"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x19異常</summary>
        public string BatteryMainFetThermoOpen {
            // Reads "BatteryMainFetThermoOpen".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryMainFetThermoOpen"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x1Bで異常</summary>
        public string BatteryBatteryBalanceErr {
            // Reads "BatteryBatteryBalanceErr".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryBalanceErr"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x1C異常</summary>
        public string BatteryAttestationErr {
            // Reads "BatteryAttestationErr".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryAttestationErr"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x1F異常</summary>
        public string BatteryChargeCurrentErr {
            // Reads "BatteryChargeCurrentErr".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryChargeCurrentErr"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x21異常</summary>
        public string BatteryOverDischarge {
            // Reads "BatteryOverDischarge".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryOverDischarge"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x22異常</summary>
        public string BatteryBatteryWait {
            // Reads "BatteryBatteryWait". It is a separate key from "BatteryStateWait".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryWait"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x25異常</summary>
        public string BatterySubFetThermoOpen {
            // Reads "BatterySubFetThermoOpen".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatterySubFetThermoOpen"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x26異常</summary>
        public string BatterySubFetHighTemperature {
            // Reads "BatterySubFetHighTemperature".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatterySubFetHighTemperature"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x2B異常</summary>
        public string BatteryRegenerationOverCurrent {
            // Reads "BatteryRegenerationOverCurrent".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryRegenerationOverCurrent"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 0x2C異常</summary>
        public string BatteryCommunicateErr {
            // Reads "BatteryCommunicateErr", the last of the detail error keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCommunicateErr"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細1.0x01異常</summary>
        public string BatteryDataRomErrTimes {
            // This starts the "Times" counterparts. Each key is a detail error key above with
            // "Times" appended, for example "BatteryDataRomErr" and "BatteryDataRomErrTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDataRomErrTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細2.0x02異常</summary>
        public string BatteryEEPRomErrTimes {
            // Reads "BatteryEEPRomErrTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryEEPRomErrTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細3.0x04異常</summary>
        public string BatteryOverCharge2Times {
            // Reads "BatteryOverCharge2Times".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryOverCharge2Times"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細4.0x05異常</summary>
        public string BatteryCurMeasurementCircuitTimes {
            // Reads "BatteryCurMeasurementCircuitTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCurMeasurementCircuitTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細5.0x06異常</summary>
        public string BatteryOverCharge1Times {
            // Reads "BatteryOverCharge1Times".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryOverCharge1Times"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細6.0x07異常</summary>
        public string BatteryChargeExcessVoltageTimes {
            // Reads "BatteryChargeExcessVoltageTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryChargeExcessVoltageTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細7.0x08異常</summary>
        public string BatteryChargeOverCurrent2Times {
            // Reads "BatteryChargeOverCurrent2Times".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryChargeOverCurrent2Times"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細8.0x09異常</summary>
        public string BatteryChargeOverCurrent1Times {
            // Reads "BatteryChargeOverCurrent1Times".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryChargeOverCurrent1Times"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細9.0x0B異常</summary>
        public string BatteryElectricDischargeShortCircuitTimes {
            // Reads "BatteryElectricDischargeShortCircuitTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryElectricDischargeShortCircuitTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細10.0x0C異常</summary>
        public string BatteryElectricDischargeTimes {
            // Reads "BatteryElectricDischargeTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryElectricDischargeTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細11.0x11異常</summary>
        public string BatteryPreliminaryChargeTimeoutTimes {
            // Reads "BatteryPreliminaryChargeTimeoutTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryPreliminaryChargeTimeoutTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細12.0x16異常</summary>
        public string BatteryBatteryHighTemperatureTimes {
            // Reads "BatteryBatteryHighTemperatureTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryHighTemperatureTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細13.0x16異常</summary>
        public string BatteryMainFetHighTemperatureTimes {
            // Reads "BatteryMainFetHighTemperatureTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryMainFetHighTemperatureTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細14.0x18異常</summary>
        public string BatteryBatteryThermoOpenTimes {
            // Reads "BatteryBatteryThermoOpenTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryThermoOpenTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細15.0x19異常</summary>
        public string BatteryMainFetThermoOpenTimes {
            // Reads "BatteryMainFetThermoOpenTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryMainFetThermoOpenTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細16.0x1B異常</summary>
        public string BatteryBatteryBalanceErrTimes {
            // Reads "BatteryBatteryBalanceErrTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryBalanceErrTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細17.0x1C異常</summary>
        public string BatteryAttestationErrTimes {
            // Reads "BatteryAttestationErrTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryAttestationErrTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細18.0x1F異常</summary>
        public string BatteryChargeCurrentErrTimes {
            // Reads "BatteryChargeCurrentErrTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryChargeCurrentErrTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細19.0x21異常</summary>
        public string BatteryOverDischargeTimes {
            // Reads "BatteryOverDischargeTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryOverDischargeTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細20.0x22異常</summary>
        public string BatteryBatteryWaitTimes {
            // Reads "BatteryBatteryWaitTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryBatteryWaitTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細21.0x25異常</summary>
        public string BatterySubFetThermoOpenTimes {
            // Reads "BatterySubFetThermoOpenTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatterySubFetThermoOpenTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細22.0x26異常</summary>
        public string BatterySubFetHighTemperatureTimes {
            // Reads "BatterySubFetHighTemperatureTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatterySubFetHighTemperatureTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細23.0x2B異常</summary>
        public string BatteryRegenerationOverCurrentTimes {
            // Reads "BatteryRegenerationOverCurrentTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryRegenerationOverCurrentTimes"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細24.0x2C異常</summary>
        public string BatteryCommunicateErrTimes {
            // Reads "BatteryCommunicateErrTimes", the last of the Times keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCommunicateErrTimes"); }
        }

        /// <summary>バッテリーステータス - 状態：正常</summary>
        public string BatteryStateOK {
            // This is the first of three battery state keys: OK, NG and Wait.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStateOK"); }
        }

        /// <summary>バッテリーステータス - 状態：異常</summary>
        public string BatteryStateNG {
            // Reads the NG state text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStateNG"); }
        }

        /// <summary>バッテリーステータス - 状態：待機</summary>
        public string BatteryStateWait {
            // Reads the Wait state text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStateWait"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - 現在</summary>
        public string BatteryStateNow {
            // This is the first of four history column keys: Now, Old1, Old2 and OldAll.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStateNow"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - 1回前</summary>
        public string BatteryStateOld1 {
            // Reads the Old1 history column text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStateOld1"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - 2回前</summary>
        public string BatteryStateOld2 {
            // Reads the Old2 history column text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStateOld2"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - 累積回数</summary>
        public string BatteryStateOldAll {
            // Reads the OldAll cumulative count text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryStateOldAll"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - エラーアドレス</summary>
        public string BatteryDetailErrAddress {
            // Reads the error address label in the detail view.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDetailErrAddress"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - 発生値</summary>
        public string BatteryDetailErrValue {
            // Reads the error value label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDetailErrValue"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - セル温度１(℃)</summary>
        public string BatteryDetailCell1Temp {
            // Reads the cell 1 temperature label of the detail view.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDetailCell1Temp"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - セル温度２(℃)</summary>
        public string BatteryDetailCell2Temp {
            // Reads the cell 2 temperature label of the detail view.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDetailCell2Temp"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - メインFET温度(℃)</summary>
        public string BatteryDetailMainFETTemp {
            // Reads the main FET temperature label of the detail view.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDetailMainFETTemp"); }
        }

        /// <summary>バッテリーステータス - 異常履歴詳細 - サブFET温度(℃)</summary>
        public string BatteryDetailSubFETTemp {
            // Reads the sub FET temperature label of the detail view.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDetailSubFETTemp"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellTempureture1</summary>
        public string BatteryCmdCellTemperature1 {
            // This starts the "BatteryCmd" keys. They are separate entries from the plain Battery
            // keys with similar suffixes, so the two sets can be worded differently.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellTemperature1"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellTempureture2</summary>
        public string BatteryCmdCellTemperature2 {
            // Reads "BatteryCmdCellTemperature2".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellTemperature2"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 電池温度 MAX</summary>
        public string BatteryCmdCellTemperatureMax {
            // Reads the Cmd cell maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellTemperatureMax"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 電池温度 MIN</summary>
        public string BatteryCmdCellTemperatureMin {
            // Reads the Cmd cell minimum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellTemperatureMin"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - メインFET温度</summary>
        public string BatteryCmdMainFETTemperature {
            // Reads the Cmd main FET temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdMainFETTemperature"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - サブFET温度</summary>
        public string BatteryCmdSubFETTemperature {
            // Reads the Cmd sub FET temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdSubFETTemperature"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - メインMAX温度</summary>
        public string BatteryCmdMainFETTemperatureMax {
            // Reads the Cmd main FET maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdMainFETTemperatureMax"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - メインMIN温度</summary>
        public string BatteryCmdMainFETTemperatureMin {
            // Reads the Cmd main FET minimum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdMainFETTemperatureMin"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - サブMAX温度</summary>
        public string BatteryCmdSubFETTemperatureMax {
            // Reads the Cmd sub FET maximum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdSubFETTemperatureMax"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - サブMIN温度</summary>
        public string BatteryCmdSubFETTemperatureMin {
            // Reads the Cmd sub FET minimum temperature label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdSubFETTemperatureMin"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - PackVolt</summary>
        public string BatteryCmdPackVolt {
            // Reads the Cmd pack voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdPackVolt"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - パックボルトMAX</summary>
        public string BatteryCmdPackVoltMax {
            // Reads the Cmd pack maximum voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdPackVoltMax"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - パックボルトMIN</summary>
        public string BatteryCmdPackVoltMin {
            // Reads the Cmd pack minimum voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdPackVoltMin"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt1</summary>
        public string BatteryCmdCellVolt1 {
            // This is the first of thirteen per-cell voltage keys, "BatteryCmdCellVolt1" to
            // "BatteryCmdCellVolt13".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt1"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt2</summary>
        public string BatteryCmdCellVolt2 {
            // Reads cell voltage label 2.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt2"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt3</summary>
        public string BatteryCmdCellVolt3 {
            // Reads cell voltage label 3.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt3"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt4</summary>
        public string BatteryCmdCellVolt4 {
            // Reads cell voltage label 4.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt4"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt5</summary>
        public string BatteryCmdCellVolt5 {
            // Reads cell voltage label 5.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt5"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt6</summary>
        public string BatteryCmdCellVolt6 {
            // Reads cell voltage label 6.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt6"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt7</summary>
        public string BatteryCmdCellVolt7 {
            // Reads cell voltage label 7.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt7"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt8</summary>
        public string BatteryCmdCellVolt8 {
            // Reads cell voltage label 8.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt8"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt9</summary>
        public string BatteryCmdCellVolt9 {
            // Reads cell voltage label 9.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt9"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt10</summary>
        public string BatteryCmdCellVolt10 {
            // Reads cell voltage label 10.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt10"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt11</summary>
        public string BatteryCmdCellVolt11 {
            // Reads cell voltage label 11.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt11"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt12</summary>
        public string BatteryCmdCellVolt12 {
            // Reads cell voltage label 12.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt12"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - CellVolt13</summary>
        public string BatteryCmdCellVolt13 {
            // Reads cell voltage label 13, the last numbered cell key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVolt13"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - セル電圧(Volt MAX)</summary>
        public string BatteryCmdCellVoltMax {
            // Reads the Cmd cell maximum voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVoltMax"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - セル電圧(Volt MIN)</summary>
        public string BatteryCmdCellVoltMin {
            // Reads the Cmd cell minimum voltage label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVoltMin"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - セル電圧(Volt MAX/MIN No.)</summary>
        public string BatteryCmdCellVoltMaxMinNo {
            // Reads "BatteryCmdCellVoltMaxMinNo".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVoltMaxMinNo"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - セル電圧(Volt MAX/MIN モードNo.)</summary>
        public string BatteryCmdCellVoltMaxMinMode {
            // Reads "BatteryCmdCellVoltMaxMinMode".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdCellVoltMaxMinMode"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 充放電電流</summary>
        public string BatteryCmdChargeDischargeCurrent {
            // Reads the charge and discharge current label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdChargeDischargeCurrent"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 現時点残量(RSOC)</summary>
        public string BatteryCmdBatteryRSOC {
            // Reads "BatteryCmdBatteryRSOC".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdBatteryRSOC"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 劣化度</summary>
        public string BatteryCmdDegradation {
            // Reads the Cmd degradation label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdDegradation"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 換算満充電容量</summary>
        public string BatteryCmdEducationCapacity {
            // Reads "BatteryCmdEducationCapacity".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdEducationCapacity"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 設計容量</summary>
        public string BatteryCmdDesignCapacity {
            // Reads the Cmd design capacity label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdDesignCapacity"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 充電制限容量</summary>
        public string BatteryCmdEducationCapacityMax {
            // Reads "BatteryCmdEducationCapacityMax". The key is read as written here, whatever
            // the summary says.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdEducationCapacityMax"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 換算満充電容量 MIN</summary>
        public string BatteryCmdEducationCapacityMin {
            // Reads "BatteryCmdEducationCapacityMin".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdEducationCapacityMin"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - BMUSWバージョン</summary>
        public string BatteryCmdSoftVersion {
            // Reads the Cmd software version label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdSoftVersion"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - BMU_HW_バージョン</summary>
        public string BatteryCmdHWVersion {
            // Reads the Cmd hardware version label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdHWVersion"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - パックNo.パック番号</summary>
        public string BatteryCmdPackNo {
            // Reads the Cmd pack number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdPackNo"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - バッテリーパック製造年月</summary>
        public string BatteryCmdBatteryPackProductionDate {
            // Reads the Cmd pack production date label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdBatteryPackProductionDate"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - バッテリーの状態※</summary>
        public string BatteryCmdStatusFlag {
            // Reads "BatteryCmdStatusFlag".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdStatusFlag"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 充放電サイクル数</summary>
        public string BatteryCmdDischargeCycleTimes {
            // Reads "BatteryCmdDischargeCycleTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdDischargeCycleTimes"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 満充電回数</summary>
        public string BatteryCmdFullChargeTimes {
            // Reads "BatteryCmdFullChargeTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdFullChargeTimes"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 自動更正回数</summary>
        public string BatteryCmdEducationTimes {
            // Reads "BatteryCmdEducationTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdEducationTimes"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - セット充電回数</summary>
        public string BatteryCmdSetChargerTimes {
            // Reads "BatteryCmdSetChargerTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdSetChargerTimes"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 車載充電回数</summary>
        public string BatteryCmdInVehicleTimes {
            // Reads "BatteryCmdInVehicleTimes".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdInVehicleTimes"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 充電モード動作状態</summary>
        public string BatteryCmdActionChargerMode {
            // Reads "BatteryCmdActionChargerMode".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdActionChargerMode"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - LED総通電時間</summary>
        public string BatteryCmdLightLED {
            // Reads "BatteryCmdLightLED".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdLightLED"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 総経過時間</summary>
        public string BatteryCmdTotalTime {
            // Reads the Cmd total time label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdTotalTime"); }
        }

        /// <summary>バッテリーステータス - CMD情報 - 稼働時間</summary>
        public string BatteryCmdOperatingTime {
            // Reads the Cmd operating time label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryCmdOperatingTime"); }
        }

        /// <summary>バッテリーステータス - 劣化度グラフ - 経過月数</summary>
        public string BatteryGraphProgressMonth {
            // Reads the elapsed month axis label of the degradation graph.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryGraphProgressMonth"); }
        }

        /// <summary>バッテリーステータス - 劣化度グラフ - 換算充電容量（mAh）</summary>
        public string BatteryGraphCapacity {
            // Reads the capacity axis label of the degradation graph.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryGraphCapacity"); }
        }

        /// <summary>印刷文言</summary>
        public string PrintTitle {
            // This starts the Print keys. They are separate entries from the on-screen labels, so
            // printed text can differ from what the screen shows.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintTitle"); }
        }

        /// <summary>お客様名</summary>
        public string PrintHeaderCustomerName {
            // Reads the printed customer name header.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintHeaderCustomerName"); }
        }

        /// <summary>レポート番号</summary>
        public string PrintHeaderReportNumber {
            // Reads the printed report number header.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintHeaderReportNumber"); }
        }

        /// <summary>発行日</summary>
        public string PrintHeaderDateofReport {
            // Reads "PrintHeaderDateofReport". The lowercase "of" is part of the key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintHeaderDateofReport"); }
        }

        /// <summary>【印刷内容】製造元名称</summary>
        public string PrintHeaderMakerName {
            // Reads the printed maker name header. The text comes entirely from the XML entry.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintHeaderMakerName"); }
        }

        /// <summary>【印刷内容】製造元所在地</summary>
        public string PrintHeaderMakerAddress {
            // Reads the printed maker address header. Only the label text held in the XML is
            // returned.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintHeaderMakerAddress"); }
        }

        /// <summary>【印刷内容】製造元電話番号</summary>
        public string PrintHeaderMakerPhoneNumber {
            // Reads the printed maker phone number header.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintHeaderMakerPhoneNumber"); }
        }

        /// <summary>測定日（印刷用)</summary>
        public string PrintHeaderMeasuredDate {
            // Reads the printed measured date header.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintHeaderMeasuredDate"); }
        }

        /// <summary>コントロールパーツ - 点検項目</summary>
        public string PrintControlAbout {
            // Reads the printed control parts check item heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintControlAbout"); }
        }

        /// <summary>コントロールパーツ - 判定結果</summary>
        public string PrintControlResult {
            // Reads the printed control parts result heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintControlResult"); }
        }

        /// <summary>コントロールパーツ情報 - 部品番号</summary>
        public string PrintControlPartsNumber {
            // Reads the printed control parts number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintControlPartsNumber"); }
        }

        /// <summary>コントロールパーツ情報 - PCT部品番号</summary>
        public string PrintControlBRIRORENPartsNumber {
            // Reads "PrintControlBRIRORENPartsNumber".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintControlBRIRORENPartsNumber"); }
        }

        /// <summary>コントロールパーツ情報 - 製造日</summary>
        public string PrintControlProductDate {
            // Reads the printed control product date label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintControlProductDate"); }
        }

        /// <summary>コントロールパーツ情報 - 製造番号.</summary>
        public string PrintControlSerialNumber {
            // Reads the printed control serial number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintControlSerialNumber"); }
        }

        /// <summary>モーター - 点検項目</summary>
        public string PrintMotorAbout {
            // Reads the printed motor check item heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorAbout"); }
        }

        /// <summary>モーター - 判定結果</summary>
        public string PrintMotorResult {
            // Reads the printed motor result heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorResult"); }
        }

        /// <summary>モーター情報 - 部品番号</summary>
        public string PrintMotorPartsNumber {
            // Reads the printed motor parts number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorPartsNumber"); }
        }

        /// <summary>モーター情報 - PCT部品番号</summary>
        public string PrintMotorBRIRORENPartsNumber {
            // Reads "PrintMotorBRIRORENPartsNumber".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorBRIRORENPartsNumber"); }
        }

        /// <summary>モーター情報 - 製造日</summary>
        public string PrintMotorProductDate {
            // Reads the printed motor product date label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorProductDate"); }
        }

        /// <summary>モーター情報 - 製造番号。</summary>
        public string PrintMotorSerialNumber {
            // Reads the printed motor serial number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorSerialNumber"); }
        }

        /// <summary>モーター情報 - 総距離</summary>
        public string PrintMotorTotalDistance {
            // Reads the printed motor total distance label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorTotalDistance"); }
        }

        /// <summary>モーター情報 - 電源ON回数</summary>
        public string PrintMotorPowerOnTimes {
            // Reads the printed motor power-on count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorPowerOnTimes"); }
        }

        /// <summary>バッテリー - 点検項目</summary>
        public string PrintBatteryAbout {
            // Reads the printed battery check item heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintBatteryAbout"); }
        }

        /// <summary>バッテリー - 判定結果</summary>
        public string PrintBatteryResult {
            // Reads the printed battery result heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintBatteryResult"); }
        }

        /// <summary>バッテリー情報 - 部品番号</summary>
        public string PrintBatteryPartsNumber {
            // Reads the printed battery parts number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintBatteryPartsNumber"); }
        }

        /// <summary>バッテリー情報 - PCT部品番号</summary>
        public string PrintBatteryBRIRORENPartsNumber {
            // Reads "PrintBatteryBRIRORENPartsNumber".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintBatteryBRIRORENPartsNumber"); }
        }

        /// <summary>バッテリー情報 - 製造日</summary>
        public string PrintBatteryProductDate {
            // Reads the printed battery product date label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintBatteryProductDate"); }
        }

        /// <summary>バッテリー情報 - 満充電回数</summary>
        public string PrintBatteryFullChargeCount {
            // Reads the printed full charge count label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintBatteryFullChargeCount"); }
        }

        /// <summary>バッテリー情報 - 設定容量</summary>
        public string PrintBatteryDesignCapacity {
            // Reads the printed battery design capacity label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintBatteryDesignCapacity"); }
        }

        /// <summary>バッテリー情報 - 理論満充電容量</summary>
        public string PrintBatteryTheoreticalCapacity {
            // Reads the printed theoretical capacity label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintBatteryTheoreticalCapacity"); }
        }

        /// <summary>メーカーコメント</summary>
        public string PrintMakersComment {
            // Reads "PrintMakersComment".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMakersComment"); }
        }

        /// <summary>点検者</summary>
        public string PrintFooterInspectedBy {
            // Reads the printed inspected-by footer.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintFooterInspectedBy"); }
        }

        /// <summary>モーターコントローラー</summary>
        public string PrintMotorController {
            // Reads the printed motor controller heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorController"); }
        }

        /// <summary>モーター内蔵トルク</summary>
        public string PrintMotorToruque {
            // The key keeps the spelling "PrintMotorToruque" from the property name, and the XML
            // entry must match it.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorToruque"); }
        }

        /// <summary>モーターその他故障</summary>
        public string PrintMotorParts {
            // Reads the printed motor parts heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintMotorParts"); }
        }
        
        /// <summary>コントロールパーツ試験 - 計時表示確認</summary>
        public string ControlSwitchMark {
            // Reads "ControlSwitchMark". It is a separate key from "ControlSwitchMarkTime".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchMark"); }
        }

        /// <summary>コントロールパーツ試験 - 全灯LED確認</summary>
        public string ControlSwitchAllLED {
            // Reads "ControlSwitchAllLED", the label paired with "ControlSwitchConfirmAllLED".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchAllLED"); }
        }

        /// <summary>印刷が正しく接続されていませんでした</summary>
        public string PrintCommunicationError {
            // Reads the print communication error text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintCommunicationError"); }
        }

        /// <summary>診断結果項目一覧</summary>
        public string DiagnosisCheckTitle {
            // Reads "DiagnosisCheckTitle". It is separate from "DiagnosisCheckListTitle".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCheckTitle"); }
        }

        /// <summary>液晶コントラスト</summary>
        public string ControlStatusSettingsContrast {
            // This starts the ControlStatusSettings item keys: Contrast, BackLight, DisplayType,
            // Unit and Language.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusSettingsContrast"); }
        }

        /// <summary>バックライト</summary>
        public string ControlStatusSettingsBackLight {
            // Reads "ControlStatusSettingsBackLight". It is distinct from
            // "ControlStatusSettingsBackLightOnOff" further down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusSettingsBackLight"); }
        }

        /// <summary>表示機能</summary>
        public string ControlStatusSettingsDisplayType {
            // Reads the settings display type label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusSettingsDisplayType"); }
        }

        /// <summary>単位</summary>
        public string ControlStatusSettingsUnit {
            // Reads the settings unit label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusSettingsUnit"); }
        }

        /// <summary>言語</summary>
        public string ControlStatusSettingsLanguage {
            // Reads the settings language label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusSettingsLanguage"); }
        }

        /// <summary>距離</summary>
        public string ControlStatusDisplayTypeDistance {
            // This starts the ControlStatusDisplayType option keys, one for each display item.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusDisplayTypeDistance"); }
        }

        /// <summary>移動平均速度</summary>
        public string ControlStatusDisplayTypeAverageSpeed {
            // Reads the average speed display option.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusDisplayTypeAverageSpeed"); }
        }

        /// <summary>最大速度</summary>
        public string ControlStatusDisplayTypeMaximumSpped {
            // Reads "ControlStatusDisplayTypeMaximumSpped", which keeps the "Spped" spelling.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusDisplayTypeMaximumSpped"); }
        }

        /// <summary>積算距離</summary>
        public string ControlStatusDisplayTypeAdditionDistance {
            // Reads the addition distance display option.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusDisplayTypeAdditionDistance"); }
        }

        /// <summary>航続距離</summary>
        public string ControlStatusDisplayTypeRemainderDistance {
            // Reads the remainder distance display option.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusDisplayTypeRemainderDistance"); }
        }

        /// <summary>電池残量</summary>
        public string ControlStatusDisplayTypeResidualQuantity {
            // Reads the residual quantity display option.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusDisplayTypeResidualQuantity"); }
        }

        /// <summary>消費カロリー</summary>
        public string ControlStatusDisplayTypeCalorie {
            // Reads the calorie display option.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusDisplayTypeCalorie"); }
        }

        /// <summary>内装変速段数</summary>
        public string ControlStatusDisplayTypeGearPosition {
            // Reads the gear position display option.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusDisplayTypeGearPosition"); }
        }

        /// <summary>USB電源異常</summary>
        public string ControlStatusErrorUsbPower {
            // This starts the ControlStatusError keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorUsbPower"); }
        }

        /// <summary>アップデートエラー</summary>
        public string ControlStatusErrorUpdate {
            // Reads the update error text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorUpdate"); }
        }

        /// <summary>コントロールパーツ用バッテリー No2 Error</summary>
        public string ControlStatusErrorControlDeadBattery {
            // Reads "ControlStatusErrorControlDeadBattery".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorControlDeadBattery"); }
        }

        /// <summary>平均速度エラー</summary>
        public string ControlStatusErrorAverageSpeed {
            // Reads the average speed error text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorAverageSpeed"); }
        }

        /// <summary>認証エラー</summary>
        public string ControlStatusErrorAttestation {
            // Reads the attestation error text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorAttestation"); }
        }

        /// <summary>DD故障</summary>
        public string ControlStatusErrorDD {
            // Reads "ControlStatusErrorDD".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorDD"); }
        }

        /// <summary>EPROMエラー</summary>
        public string ControlStatusErrorEPROM {
            // Reads "ControlStatusErrorEPROM".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorEPROM"); }
        }

        /// <summary>クレードル故障</summary>
        public string ControlStatusErrorCradle {
            // Reads the cradle error text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorCradle"); }
        }

        /// <summary>モーター通信エラー情報</summary>
        public string ControlStatusErrorConnect {
            // Reads "ControlStatusErrorConnect".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusErrorConnect"); }
        }

        /// <summary>接続確認</summary>
        public string ControlStatusConnectionDetection {
            // Reads the connection detection label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusConnectionDetection"); }
        }

        /// <summary>クレードル認識</summary>
        public string ControlStatusCradleRecognition {
            // Reads the cradle recognition label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusCradleRecognition"); }
        }

        /// <summary>ハンドルスイッチ認識</summary>
        public string ControlStatusHandSwitchRecognition {
            // Reads the hand switch recognition label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusHandSwitchRecognition"); }
        }

        /// <summary>バックライト</summary>
        public string ControlParamBackLightOnOff {
            // Reads "ControlParamBackLightOnOff". It shares its summary with two other backlight
            // members, but each reads its own key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamBackLightOnOff"); }
        }

        /// <summary>バックライト</summary>
        public string ControlStatusSettingsBackLightOnOff {
            // Reads "ControlStatusSettingsBackLightOnOff". It is a separate entry from the
            // ControlParam key just above.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlStatusSettingsBackLightOnOff"); }
        }

        /// <summary>PCT連絡先</summary>
        public string DiagnosisBRIRORENLabel {
            // Reads "DiagnosisBRIRORENLabel".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBRIRORENLabel"); }
        }

        /// <summary>コントロールパーツ No.</summary>
        public string DiagnosisBRIRORENControlNoLabel {
            // Reads "DiagnosisBRIRORENControlNoLabel".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBRIRORENControlNoLabel"); }
        }

        /// <summary>モーター No.</summary>
        public string DiagnosisBRIRORENMotorNoLabel {
            // Reads "DiagnosisBRIRORENMotorNoLabel".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBRIRORENMotorNoLabel"); }
        }

        /// <summary>バッテリー No.</summary>
        public string DiagnosisBRIRORENBatteryNoLabel {
            // Reads "DiagnosisBRIRORENBatteryNoLabel".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisBRIRORENBatteryNoLabel"); }
        }

        /// <summary>モーターステータス - 異常履歴詳細情報</summary>
        public string MotorDetail {
            // "MotorDetail" is the heading key for the motor abnormal history detail. The history
            // column keys follow it.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail"); }
        }

        /// <summary>モーターステータス - 異常履歴詳細情報 - 今回</summary>
        public string MotorDetailNow {
            // This is the first of the motor history column keys: Now, Old1 to Old4, Old and All.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailNow"); }
        }

        /// <summary>モーターステータス - 異常履歴詳細情報 - 1回前</summary>
        public string MotorDetailOld1 {
            // Reads the Old1 column text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailOld1"); }
        }

        /// <summary>モーターステータス - 異常履歴詳細情報 - 2回前</summary>
        public string MotorDetailOld2 {
            // Reads the Old2 column text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailOld2"); }
        }

        /// <summary>モーターステータス - 異常履歴詳細情報 - 3回前</summary>
        public string MotorDetailOld3 {
            // Reads the Old3 column text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailOld3"); }
        }

        /// <summary>モーターステータス - 異常履歴詳細情報 - 4回前</summary>
        public string MotorDetailOld4 {
            // Reads the Old4 column text. The motor history has two more numbered columns than the
            // battery history.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailOld4"); }
        }

        /// <summary>モーターステータス - 異常履歴詳細情報 - 過去</summary>
        public string MotorDetailOld {
            // Reads "MotorDetailOld".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailOld"); }
        }

        /// <summary>モーターステータス - 異常履歴詳細情報 - 累積回数</summary>
        public string MotorDetailAll {
            // Reads the cumulative count column text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailAll"); }
        }

        /// <summary>モーターステータス - トルクセンサー初期化エラー</summary>
        public string MotorDetailTorqueSensorInitError {
            // This starts the MotorDetail error name keys. Many have a "MotorDetail2018"
            // counterpart further down that is read separately.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailTorqueSensorInitError"); }
        }

        /// <summary>モーターステータス - トルクセンサー短絡エラー</summary>
        public string MotorDetailTorqueSensorShortError {
            // Reads the torque sensor short error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailTorqueSensorShortError"); }
        }

        /// <summary>モーターステータス - 低温エラー</summary>
        public string MotorDetailTorqueLowLimitError {
            // Reads the low limit error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailTorqueLowLimitError"); }
        }

        /// <summary>モーターステータス - モータ過電流エラー（ハード）</summary>
        public string MotorDetailMotorOverCurrentHardError {
            // Reads the hard overcurrent error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailMotorOverCurrentHardError"); }
        }

        /// <summary>モーターステータス - モータECUパラメータエラー</summary>
        public string MotorDetailParameterError {
            // Reads the parameter error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailParameterError"); }
        }

        /// <summary>モーターステータス - モータECU CSエラー</summary>
        public string MotorDetailCSError {
            // Reads the CS error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailCSError"); }
        }

        /// <summary>モーターステータス - モータECU認証エラー</summary>
        public string MotorDetailBatteryAttestationError {
            // Reads the attestation error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailBatteryAttestationError"); }
        }

        /// <summary>モーターステータス - モータECU入力トルク不良エラー</summary>
        public string MotorDetailTorqueInputError {
            // Reads the torque input error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailTorqueInputError"); }
        }

        /// <summary>モーターステータス - モータ過電流エラー（ソフト）</summary>
        public string MotorDetailMotorOverCurrentSoftError {
            // Reads the soft overcurrent error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailMotorOverCurrentSoftError"); }
        }

        /// <summary>モーターステータス - 電池通信エラー</summary>
        public string MotorDetailBatteryCommError {
            // Reads the battery communication error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailBatteryCommError"); }
        }

        /// <summary>モーターステータス - ハンドルスイッチ通信エラー</summary>
        public string MotorDetailHandSwitchCommError {
            // Reads "MotorDetailHandSwitchCommError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailHandSwitchCommError"); }
        }

        /// <summary>モーターステータス - モータ過熱警告再生抑制</summary>
        public string MotorDetailMotorOverHeat2 {
            // Reads "MotorDetailMotorOverHeat2". The OverHeat2 and OverHeat1 keys are distinct
            // entries.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailMotorOverHeat2"); }
        }

        /// <summary>モーターステータス - モータ過熱警告アシスト抑制</summary>
        public string MotorDetailMotorOverHeat1 {
            // Reads "MotorDetailMotorOverHeat1".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailMotorOverHeat1"); }
        }

        /// <summary>モーターステータス - 電池過熱警告再生抑制</summary>
        public string MotorDetailBatteryOverHeat2 {
            // Reads "MotorDetailBatteryOverHeat2".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailBatteryOverHeat2"); }
        }

        /// <summary>モーターステータス - 電池過熱警告アシスト抑制</summary>
        public string MotorDetailBatteryOverHeat1 {
            // Reads "MotorDetailBatteryOverHeat1".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailBatteryOverHeat1"); }
        }

        /// <summary>モーターステータス - ハンドルスイッチ断線エラー</summary>
        public string MotorDetailHandSwitchBreakError {
            // Reads the hand switch break error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailHandSwitchBreakError"); }
        }

        /// <summary>モーターステータス - Di2通信エラー</summary>
        public string MotorDetailDi2CommunicateError {
            // Reads "MotorDetailDi2CommunicateError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailDi2CommunicateError"); }
        }

        /// <summary>モーターステータス - Di2短絡エラー</summary>
        public string MotorDetailDi2ShortError {
            // Reads "MotorDetailDi2ShortError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailDi2ShortError"); }
        }

        /// <summary>モーターステータス - Di2コネクト警告出力</summary>
        public string MotorDetailDi2ConnectWarning {
            // Reads "MotorDetailDi2ConnectWarning".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailDi2ConnectWarning"); }
        }

        /// <summary>モーターステータス - Di2警告</summary>
        public string MotorDetailDi2Warning {
            // Reads "MotorDetailDi2Warning".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailDi2Warning"); }
        }

        /// <summary>モーターステータス - ハンドルスイッチ短絡エラー</summary>
        public string MotorDetailHandSwitchShortError {
            // Reads the hand switch short error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailHandSwitchShortError"); }
        }

        /// <summary>モーターステータス - クランクセンサー不具合エラー</summary>
        public string MotorDetailCrankSensorError {
            // Reads the crank sensor error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailCrankSensorError"); }
        }

        /// <summary>モーターステータス - 速度センサー不具合エラー</summary>
        public string MotorDetailSpeedSensorError {
            // Reads the speed sensor error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailSpeedSensorError"); }
        }

        /// <summary>モーターステータス - FLASHROMエラー</summary>
        public string MotorDetailFlashRomError {
            // Reads the flash ROM error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailFlashRomError"); }
        }

        /// <summary>モーターステータス - ハンドルスイッチ互換性警告</summary>
        public string MotorDetailHandSwitchCompatibleWarning {
            // Reads the hand switch compatibility warning name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailHandSwitchCompatibleWarning"); }
        }

        /// <summary>モーターステータス - 認証ICのRomID読込エラー</summary>
        public string MotorDetailAttestationICRomIDError {
            // Reads "MotorDetailAttestationICRomIDError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailAttestationICRomIDError"); }
        }

        /// <summary>モーターステータス - EEPROM初期化エラー</summary>
        public string MotorDetailEEPROMInitError {
            // Reads the EEPROM initialization error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailEEPROMInitError"); }
        }

        /// <summary>モーターステータス - バッテリー残量低下警告</summary>
        public string MotorDetailLowBatteryWarning {
            // Reads the low battery warning name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailLowBatteryWarning"); }
        }

        /// <summary>モーターステータス - バッテリー残量低下エラー</summary>
        public string MotorDetailLowBatteryError {
            // Reads the low battery error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailLowBatteryError"); }
        }

        /// <summary>モーターステータス - モーター試験 - トルクセンサー原点エラー</summary>
        public string MotorDetail2018TorqueSensorOriginError {
            // This starts the "MotorDetail2018" error name keys. Their text is kept separate from
            // the plain MotorDetail keys even where the meaning repeats.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018TorqueSensorOriginError"); }
        }

        /// <summary>モーターステータス - モーター試験 - トルクセンサー短絡エラー</summary>
        public string MotorDetail2018TorqueSensorShortCircuitError {
            // Reads "MotorDetail2018TorqueSensorShortCircuitError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018TorqueSensorShortCircuitError"); }
        }

        /// <summary>モーターステータス - モーター試験 - 電流センサー故障エラー</summary>
        public string MotorDetail2018CurrentSensorBreakdownError {
            // Reads the current sensor breakdown error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018CurrentSensorBreakdownError"); }
        }

        /// <summary>モーターステータス - モーター試験 - EEPROMエラー</summary>
        public string MotorDetail2018EEPROMError {
            // Reads "MotorDetail2018EEPROMError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018EEPROMError"); }
        }

        /// <summary>モーターステータス - モーター試験 - ホールICエラー</summary>
        public string MotorDetail2018HoleIcError {
            // Reads "MotorDetail2018HoleIcError", spelled as written.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018HoleIcError"); }
        }

        /// <summary>モーターステータス - モーター試験 - モータECU認証エラー</summary>
        public string MotorDetail2018BatteryAttestationError {
            // Reads the attestation error name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018BatteryAttestationError"); }
        }

        /// <summary>モーターステータス - モーター試験 - モータECU入力トルク不良エラー</summary>
        public string MotorDetail2018TorqueInputError {
            // Reads the torque input error name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018TorqueInputError"); }
        }

        /// <summary>モーターステータス - モーター試験 - モータ過電流エラー</summary>
        public string MotorDetail2018MotorCurrentOverloadError {
            // Reads the current overload error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018MotorCurrentOverloadError"); }
        }

        /// <summary>モーターステータス - モーター試験 - モータ低温エラー</summary>
        public string MotorDetail2018TorqueLowLimitError {
            // Reads the low limit error name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018TorqueLowLimitError"); }
        }

        /// <summary>モーターステータス - モーター試験 - ハンドルスイッチ通信エラー</summary>
        public string MotorDetail2018HandSwitchCommunicateError {
            // Reads the hand switch communication error name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018HandSwitchCommunicateError"); }
        }

        /// <summary>モーターステータス - モーター試験 - ハンドルスイッチ断線エラー</summary>
        public string MotorDetail2018HandSwitchShortError {
            // Reads "MotorDetail2018HandSwitchShortError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018HandSwitchShortError"); }
        }

        /// <summary>モーターステータス - モーター試験 - EEPROMWriteエラー</summary>
        public string MotorDetail2018WriteDataError {
            // Reads "MotorDetail2018WriteDataError". It is separate from
            // "MotorDetailWriteDataError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018WriteDataError"); }
        }

        /// <summary>モーターステータス - モーター試験 - Di2アダプター短絡エラー</summary>
        public string MotorDetail2018Di2AdapterShortError {
            // Reads "MotorDetail2018Di2AdapterShortError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018Di2AdapterShortError"); }
        }

        /// <summary>モーターステータス - モーター試験 - Di2通信エラー</summary>
        public string MotorDetail2018Di2CommunicateError {
            // Reads "MotorDetail2018Di2CommunicateError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018Di2CommunicateError"); }
        }

        /// <summary>モーターステータス - モーター試験 - クランクセンサー不具合エラー</summary>
        public string MotorDetail2018CrankSensorError {
            // Reads the crank sensor error name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018CrankSensorError"); }
        }

        /// <summary>モーターステータス - モーター試験 - IC速度変換部不具合エラー</summary>
        public string MotorDetail2018InternalSpeedConverterError {
            // Reads the internal speed converter error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018InternalSpeedConverterError"); }
        }

        /// <summary>モーターステータス - モーター試験 - 速度センサー不具合エラー</summary>
        public string MotorDetail2018SpeedSensorError {
            // Reads the speed sensor error name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018SpeedSensorError"); }
        }

        /// <summary>モーターステータス - モーター試験 - 電池通信エラー</summary>
        public string MotorDetail2018BatteryCommError {
            // Reads the battery communication error name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018BatteryCommError"); }
        }

        /// <summary>モーターステータス - モーター試験 - 速度センサー改ざんエラー</summary>
        public string MotorDetail2018SpeedSensorTamperingError {
            // Reads the speed sensor tampering error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018SpeedSensorTamperingError"); }
        }

        /// <summary>モーターステータス - モーター試験 - モータ過熱警告再生抑制</summary>
        public string MotorDetail2018MotorOverHeat2 {
            // Reads "MotorDetail2018MotorOverHeat2".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018MotorOverHeat2"); }
        }

        /// <summary>モーターステータス - モーター試験 - モータ過熱警告アシスト抑制</summary>
        public string MotorDetail2018MotorOverHeat1 {
            // Reads "MotorDetail2018MotorOverHeat1".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018MotorOverHeat1"); }
        }

        /// <summary>モーターステータス - モーター試験 - 電池過熱警告再生抑制</summary>
        public string MotorDetail2018BatteryOverHeat2 {
            // Reads "MotorDetail2018BatteryOverHeat2".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018BatteryOverHeat2"); }
        }

        /// <summary>モーターステータス - モーター試験 - 電池過熱警告アシスト抑制</summary>
        public string MotorDetail2018BatteryOverHeat1 {
            // Reads "MotorDetail2018BatteryOverHeat1".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018BatteryOverHeat1"); }
        }

        /// <summary>モーターステータス - モーター試験 - モニタ電源回路不具合エラー</summary>
        public string MotorDetail2018PowerMonitoringCircuitError {
            // Reads the power monitoring circuit error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018PowerMonitoringCircuitError"); }
        }

        /// <summary>モーターステータス - モーター試験 - Wab信号異常エラー</summary>
        public string MotorDetail2018WabError {
            // Reads "MotorDetail2018WabError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018WabError"); }
        }

        /// <summary>モーターステータス - モーター試験 - WDT異常エラー</summary>
        public string MotorDetail2018WdtError {
            // Reads "MotorDetail2018WdtError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018WdtError"); }
        }

        /// <summary>モーターステータス - モーター試験 - シーケンス異常エラー</summary>
        public string MotorDetail2018SequenceError {
            // Reads the sequence error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018SequenceError"); }
        }

        /// <summary>モーターステータス - モーター試験 - 保安マイコン起動／異常エラー</summary>
        public string MotorDetail2018SafetyMicroComputerBootError {
            // Reads the safety micro computer boot error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018SafetyMicroComputerBootError"); }
        }

        /// <summary>モーターステータス - モーター試験 - 保安マイコンシーケンス異常エラー</summary>
        public string MotorDetail2018SafetyMicroComputerSequenceError {
            // Reads the safety micro computer sequence error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018SafetyMicroComputerSequenceError"); }
        }

        /// <summary>モーターステータス - モーター試験 - 保安マイコン回路不具合エラー</summary>
        public string MotorDetail2018SafetyCircuitError {
            // Reads the safety circuit error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018SafetyCircuitError"); }
        }

        /// <summary>モーターステータス - モーター試験 - 保安マイコン通信異常エラー</summary>
        public string MotorDetail2018SafetyMicroComputerCommunicateError {
            // Reads the safety micro computer communication error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018SafetyMicroComputerCommunicateError"); }
        }

        /// <summary>モーターステータス - モーター試験 - 監視マイコン起動阻止警告</summary>
        public string MotorDetail2018BlockStartByMonitoringMicroComputer {
            // Reads "MotorDetail2018BlockStartByMonitoringMicroComputer".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018BlockStartByMonitoringMicroComputer"); }
        }

        /// <summary>モーターステータス - モーター試験 - 監視マイコン通信異常エラー</summary>
        public string MotorDetail2018MonitoringMicroComputerCommunicateError {
            // Reads the monitoring micro computer communication error name.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018MonitoringMicroComputerCommunicateError"); }
        }

        /// <summary>モーターステータス - モーター試験 - Di2コネクト警告出力</summary>
        public string MotorDetail2018Di2ConnectWarning {
            // Reads "MotorDetail2018Di2ConnectWarning".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018Di2ConnectWarning"); }
        }

        /// <summary>モーターステータス - モーター試験 - Di2警告</summary>
        public string MotorDetail2018Di2Warning {
            // Reads "MotorDetail2018Di2Warning".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018Di2Warning"); }
        }

        /// <summary>モーターステータス - モーター試験 - ハンドルスイッチ互換性警告</summary>
        public string MotorDetail2018HandSwitchCompatibleWarning {
            // Reads the hand switch compatibility warning name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018HandSwitchCompatibleWarning"); }
        }

        /// <summary>モーターステータス - モーター試験 - 認証ICのRomID読込エラー</summary>
        public string MotorDetail2018AttestationICRomIDError {
            // Reads "MotorDetail2018AttestationICRomIDError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018AttestationICRomIDError"); }
        }

        /// <summary>モーターステータス - モーター試験 - EEPROM初期化エラー</summary>
        public string MotorDetail2018EEPROMInitError {
            // Reads the EEPROM initialization error name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018EEPROMInitError"); }
        }

        /// <summary>モーターステータス - モーター試験 - バッテリー残量低下警告</summary>
        public string MotorDetail2018LowBatteryWarning {
            // Reads the low battery warning name in the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018LowBatteryWarning"); }
        }

        /// <summary>モーターステータス - モーター試験 - バッテリー残量低下エラー</summary>
        public string MotorDetail2018LowBatteryError {
            // Reads the low battery error name, the last of the 2018 set.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetail2018LowBatteryError"); }
        }

        /// <summary>コントロールパーツ機能設定 - ON</summary>
        public string ControlParamBackLightOn {
            // Reads the ON text for the backlight setting. "ControlParamBackLightOff" holds the
            // OFF text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamBackLightOn"); }
        }

        /// <summary>コントロールパーツ機能設定 - OFF</summary>
        public string ControlParamBackLightOff {
            // Reads the OFF text for the backlight setting.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlParamBackLightOff"); }
        }

        /// <summary>コントロールパーツ試験 - スイッチ試験中止</summary>
        public string ControlSwitchSwitchTestCancel {
            // Reads the switch test cancel text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchSwitchTestCancel"); }
        }

        /// <summary>コントロールパーツ試験 - 「電源」スイッチ</summary>
        public string ControlSwitchPowerButton {
            // Reads the power button label. It completes the control test button keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchPowerButton"); }
        }

        /// <summary>コントロールパーツ試験 - 試験を中止しました</summary>
        public string ControlSwitchTestCanceled {
            // Reads the test canceled text. It is separate from "ControlSwitchSwitchTestCancel".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchTestCanceled"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 - エラーフラグ</summary>
        public string BatteryDetailErrFlag {
            // Reads the detail error flag label of the battery view.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDetailErrFlag"); }
        }

        /// <summary>バッテリーステータス - 詳細情報 - エラー回数</summary>
        public string BatteryDetailErrTimes {
            // Reads the detail error count label of the battery view.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BatteryDetailErrTimes"); }
        }

        /// <summary>診断結果 - スクロール前文言</summary>
        public string DiagnosisDetailResult {
            // Reads "DiagnosisDetailResult".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisDetailResult"); }
        }

        /// <summary>診断開始ボタンのツールチップ</summary>
        public string DiagnosisTooltipStart {
            // Reads the start button tooltip, the partner of "DiagnosisStart".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisTooltipStart"); }
        }

        /// <summary>コントロールパーツクリア（ツールチップ）</summary>
        public string DiagnosisCheckTooltipControlPartsClear {
            // This is the first of three clear tooltips: ControlParts, Motor and Battery.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCheckTooltipControlPartsClear"); }
        }

        /// <summary>モータークリア（ツールチップ）</summary>
        public string DiagnosisCheckTooltipMotorClear {
            // Reads the motor clear tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCheckTooltipMotorClear"); }
        }

        /// <summary>バッテリークリア（ツールチップ）</summary>
        public string DiagnosisCheckTooltipBatteryClear {
            // Reads the battery clear tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisCheckTooltipBatteryClear"); }
        }

        /// <summary>「スイッチ設定・機能試験」タブの「設定開始」ボタンのツールチップ</summary>
        public string HandSwitchTooltipSwTestStart {
            // Reads the switch test start tooltip. The key uses the "HandSwitch" prefix.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "HandSwitchTooltipSwTestStart"); }
        }

        /// <summary>「スイッチ設定・機能試験」タブの「スイッチ試験を終了・リセットへ」ボタン</summary>
        public string HandSwitchTooltipSwTestFinish {
            // Reads the switch test finish tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "HandSwitchTooltipSwTestFinish"); }
        }

        /// <summary>ファイル名</summary>
        public string FileName {
            // Reads the generic "FileName" label. It is separate from "FrmFileName" further down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "FileName"); }
        }

        /// <summary>印刷文言（トルクセンサー・クランク回転センサ）</summary>
        public string PrintHeaderReport {
            // Reads "PrintHeaderReport". It is separate from "PrintTitle".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PrintHeaderReport"); }
        }

        /// <summary>外周長設定 - BackLight ON</summary>
        public string PeripheralLengthBackLightOn {
            // Reads the BackLight ON text for the PeripheralLength tab. It is separate from the
            // ControlParam ON key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthBackLightOn"); }
        }

        /// <summary>外周長設定 - BackLight OFF</summary>
        public string PeripheralLengthBackLightOff {
            // Reads the BackLight OFF text for the PeripheralLength tab.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthBackLightOff"); }
        }

        /// <summary>外周長設定 - コントラスト</summary>
        public string PeripheralLengthContrast {
            // Reads the contrast label for the PeripheralLength tab.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthContrast"); }
        }

        /// <summary>外周長設定 - 言語</summary>
        public string PeripheralLengthParamLanguage {
            // Reads "PeripheralLengthParamLanguage".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthParamLanguage"); }
        }

        /// <summary>外周長設定 - 単位</summary>
        public string PeripheralLengthParamUnit {
            // Reads "PeripheralLengthParamUnit".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthParamUnit"); }
        }

        /// <summary>外周長設定 - 表示機能</summary>
        public string PeripheralLengthParamDisplayType {
            // Reads "PeripheralLengthParamDisplayType".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthParamDisplayType"); }
        }

        /// <summary>外周長設定 - 計時</summary>
        public string PeripheralLengthParamTime {
            // Reads "PeripheralLengthParamTime".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthParamTime"); }
        }

        /// <summary>モーターステータス - リアルタイムステータス</summary>
        public string MotorRealStatus {
            // Reads the motor real-time status label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorRealStatus"); }
        }

        /// <summary>モーターステータス - リアルタイム詳細情報</summary>
        public string MotorRealDetail {
            // Reads the motor real-time detail label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorRealDetail"); }
        }

        /// <summary>モーターステータス - クランクセンサー</summary>
        public string MotorCrankSensor {
            // Reads the crank sensor heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCrankSensor"); }
        }

        /// <summary>モーターステータス - クランクセンサー - 動作状態</summary>
        public string MotorTorqueStatus {
            // Reads "MotorTorqueStatus". The key is read as written, whatever the crank sensor
            // summary says.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueStatus"); }
        }

        /// <summary>モーターステータス - クランクセンサー - 動作表示設定</summary>
        public string MotorTorqueSetting {
            // Reads "MotorTorqueSetting".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueSetting"); }
        }

        /// <summary>モーターステータス - クランクセンサー - 回転試験</summary>
        public string MotorTorqueTest {
            // Reads "MotorTorqueTest".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueTest"); }
        }

        /// <summary>モーターステータス - 前輪シフター - 動作状態</summary>
        public string MotorActuatorStatus {
            // Reads "MotorActuatorStatus".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorActuatorStatus"); }
        }

        /// <summary>モーターステータス - 前輪シフター - 動作表示設定</summary>
        public string MotorActuatorSetting {
            // Reads "MotorActuatorSetting".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorActuatorSetting"); }
        }

        /// <summary>コントロール機能 - ライト有無</summary>
        public string PeripheralLengthLightOutput {
            // Reads "PeripheralLengthLightOutput".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthLightOutput"); }
        }

        /// <summary>コントロール機能 - DD有無</summary>
        public string PeripheralLengthDD {
            // Reads "PeripheralLengthDD".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthDD"); }
        }

        /// <summary>コントロール機能 - メーカー情報 1</summary>
        public string PeripheralLengthMakerInfo1 {
            // This is the first of three maker information keys, numbered 1 to 3.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthMakerInfo1"); }
        }

        /// <summary>コントロール機能 - メーカー情報 2</summary>
        public string PeripheralLengthMakerInfo2 {
            // Reads maker information label 2.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthMakerInfo2"); }
        }

        /// <summary>コントロール機能 - メーカー情報 3</summary>
        public string PeripheralLengthMakerInfo3 {
            // Reads maker information label 3.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthMakerInfo3"); }
        }

        /// <summary>コントロール機能 - トルクセンサーグループ</summary>
        public string PeripheralLengthTorqueGroup {
            // Reads the torque group label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthTorqueGroup"); }
        }

        /// <summary>コントロール機能 - トルクセンサーバーコード</summary>
        public string PeripheralLengthTorqueBarcode {
            // Reads the torque barcode label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthTorqueBarcode"); }
        }

        /// <summary>コントロール機能 - クランクセンサーパラメータ</summary>
        public string PeripheralLengthTorqueRotateSensor {
            // Reads "PeripheralLengthTorqueRotateSensor".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthTorqueRotateSensor"); }
        }

        /// <summary>モーター生産段検査</summary>
        public string MotorProductionDiagnosis {
            // Reads the motor production diagnosis heading. The MotorProductDiagnosis keys further
            // down label its controls.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductionDiagnosis"); }
        }

        /// <summary>コントロール機能 - モーターバーコード</summary>
        public string PeripheralLengthMotorBarcode {
            // Reads the motor barcode label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthMotorBarcode"); }
        }

        /// <summary>外周長設定 - 書込み実行ボタンのツールチップ</summary>
        public string PeripheralLengthTabWriteTooltip {
            // Reads the write button tooltip. Read, Setting and Repeat have their own tooltip
            // keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthTabWriteTooltip"); }
        }

        /// <summary>外周長設定 - 読込み実行ボタンのツールチップ</summary>
        public string PeripheralLengthTabReadTooltip {
            // Reads the read button tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthTabReadTooltip"); }
        }

        /// <summary>外周長設定 - 設定書込み読込み実行ボタンのツールチップ</summary>
        public string PeripheralLengthTabSettingTooltip {
            // Reads the setting button tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthTabSettingTooltip"); }
        }

        /// <summary>コントロール機能 - モーターコントローラーグループ</summary>
        public string PeripheralLengthMotorControllerGroup {
            // Reads the motor controller group label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthMotorControllerGroup"); }
        }

        /// <summary>コントロール機能 - バーコードグループ</summary>
        public string PeripheralLengthBarcodeGroup {
            // Reads the barcode group label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthBarcodeGroup"); }
        }

        /// <summary>コントロール機能 - 点灯条件</summary>
        public string PeripheralLengthLightOutputStartUp {
            // Reads "PeripheralLengthLightOutputStartUp".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthLightOutputStartUp"); }
        }

        /// <summary>コントロール機能 - ライト 36V</summary>
        public string PeripheralLengthLight36V {
            // Reads "PeripheralLengthLight36V".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthLight36V"); }
        }

        /// <summary>コントロール機能 - ライト 6V</summary>
        public string PeripheralLengthLight6V {
            // Reads "PeripheralLengthLight6V".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthLight6V"); }
        }

        /// <summary>コントロール機能 - 灯体1</summary>
        public string PeripheralLengthLight1 {
            // Reads the Light1 label. "PeripheralLengthLight2" is separate.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthLight1"); }
        }

        /// <summary>コントロール機能 - 灯体2</summary>
        public string PeripheralLengthLight2 {
            // Reads the Light2 label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthLight2"); }
        }

        /// <summary>コントロール機能 - Ｄｉ２有無</summary>
        public string PeripheralLengthDi2 {
            // Reads "PeripheralLengthDi2".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthDi2"); }
        }

        /// <summary>コントロール機能 - アシスト設定</summary>
        public string PeripheralLengthAssistSetting {
            // Reads the assist setting heading.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistSetting"); }
        }

        /// <summary>コントロール機能 - アシスト設定順序 1</summary>
        public string PeripheralLengthAssistOrder1 {
            // This is the first of five assist order keys, numbered 1 to 5.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrder1"); }
        }

        /// <summary>コントロール機能 - アシスト設定順序 2</summary>
        public string PeripheralLengthAssistOrder2 {
            // Reads assist order label 2.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrder2"); }
        }

        /// <summary>コントロール機能 - アシスト設定順序 3</summary>
        public string PeripheralLengthAssistOrder3 {
            // Reads assist order label 3.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrder3"); }
        }

        /// <summary>コントロール機能 - アシスト設定順序 4</summary>
        public string PeripheralLengthAssistOrder4 {
            // Reads assist order label 4.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrder4"); }
        }

        /// <summary>コントロール機能 - アシスト設定順序 5</summary>
        public string PeripheralLengthAssistOrder5 {
            // Reads assist order label 5.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrder5"); }
        }

        /// <summary>コントロール機能 - アシスト設定 アシスト無</summary>
        public string PeripheralLengthAssistOrderNoAssist {
            // This starts the assist order option keys: NoAssist, High, Standard, Eco, Auto, None
            // and Loop.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrderNoAssist"); }
        }

        /// <summary>コントロール機能 - アシスト設定 ハイ</summary>
        public string PeripheralLengthAssistOrderHigh {
            // Reads the High option text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrderHigh"); }
        }

        /// <summary>コントロール機能 - アシスト設定 スタンダート</summary>
        public string PeripheralLengthAssistOrderStandard {
            // Reads the Standard option text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrderStandard"); }
        }

        /// <summary>コントロール機能 - アシスト設定 エコ</summary>
        public string PeripheralLengthAssistOrderEco {
            // Reads the Eco option text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrderEco"); }
        }

        /// <summary>コントロール機能 - アシスト設定 オート</summary>
        public string PeripheralLengthAssistOrderAuto {
            // Reads the Auto option text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrderAuto"); }
        }

        /// <summary>コントロール機能 - アシスト設定 なし</summary>
        public string PeripheralLengthAssistOrderNone {
            // Reads the None option text. It is separate from the NoAssist key.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrderNone"); }
        }

        /// <summary>コントロール機能 - アシスト設定 ループ</summary>
        public string PeripheralLengthAssistOrderLoop {
            // Reads the Loop option text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistOrderLoop"); }
        }

        /// <summary>コントロール機能 - 起動アシストモード</summary>
        public string PeripheralLengthStartUpAssistMode {
            // Reads the start-up assist mode label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthStartUpAssistMode"); }
        }

        /// <summary>コントロール機能 - アシスト停止容量</summary>
        public string PeripheralLengthAssistStopCapacity {
            // Reads the assist stop capacity label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAssistStopCapacity"); }
        }

        /// <summary>コントロール機能 - ハイモードアシスト率</summary>
        public string PeripheralLengthHighModeAssistRate {
            // This is the first of four assist rate keys: High, Standard, Eco and Auto.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthHighModeAssistRate"); }
        }

        /// <summary>コントロール機能 - スタンダードモードアシスト率</summary>
        public string PeripheralLengthStandardModeAssistRate {
            // Reads the Standard mode assist rate label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthStandardModeAssistRate"); }
        }

        /// <summary>コントロール機能 - エコモードアシスト率</summary>
        public string PeripheralLengthEcoModeAssistRate {
            // Reads the Eco mode assist rate label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthEcoModeAssistRate"); }
        }

        /// <summary>コントロール機能 - オートモードアシスト率</summary>
        public string PeripheralLengthAutoModeAssistRate {
            // Reads the Auto mode assist rate label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAutoModeAssistRate"); }
        }

        /// <summary>コントロール機能 - ハイモード最大トルク</summary>
        public string PeripheralLengthHighModeMaxTorque {
            // This is the first of four maximum torque keys, in the same High, Standard, Eco, Auto
            // order.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthHighModeMaxTorque"); }
        }

        /// <summary>コントロール機能 - スタンダードモード最大トルク</summary>
        public string PeripheralLengthStandardModeMaxTorque {
            // Reads the Standard mode maximum torque label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthStandardModeMaxTorque"); }
        }

        /// <summary>コントロール機能 - エコモード最大トルク</summary>
        public string PeripheralLengthEcoModeMaxTorque {
            // Reads the Eco mode maximum torque label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthEcoModeMaxTorque"); }
        }

        /// <summary>コントロール機能 - オートモード最大トルク</summary>
        public string PeripheralLengthAutoModeMaxTorque {
            // Reads the Auto mode maximum torque label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthAutoModeMaxTorque"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 回転試験 - 実行ボタン</summary>
        public string MotorCrankTestStart {
            // This starts the crank test keys: Start, Cancel, GroupBox, Result, LabelCadence and
            // the two tooltips.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCrankTestStart"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 回転試験 - 実行中断ボタン</summary>
        public string MotorCrankTestCancel {
            // Reads the crank test cancel button text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCrankTestCancel"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 回転試験 - グループボックス</summary>
        public string MotorCrankTestGroupBox {
            // Reads the crank test group box title.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCrankTestGroupBox"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 回転試験 - 判定結果ラベル</summary>
        public string MotorCrankTestResult {
            // Reads the crank test result label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCrankTestResult"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 回転試験 - ケイデンスラベル</summary>
        public string MotorCrankTestLabelCadence {
            // Reads the cadence label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCrankTestLabelCadence"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 回転試験終了時ツールチップ</summary>
        public string MotorCrankTestTooltipFinish {
            // Reads the crank test finish tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCrankTestTooltipFinish"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 回転試験開始時ツールチップ</summary>
        public string MotorCrankTestTooltipStart {
            // Reads the crank test start tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCrankTestTooltipStart"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - 実行ボタン</summary>
        public string MotorTorqueSensorTestStart {
            // Reads the torque sensor test start button text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueSensorTestStart"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - 実行中断ボタン</summary>
        public string MotorTorqueSensorTestCancel {
            // Reads the torque sensor test cancel button text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueSensorTestCancel"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - グループボックス</summary>
        public string MotorTorqueTestGroupBox {
            // Reads the torque test group box title.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueTestGroupBox"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - 判定結果ラベル</summary>
        public string MotorTorqueTestResult {
            // Reads the torque test result label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueTestResult"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - AD値の現在値</summary>
        public string MotorTorqueAdCurrent {
            // Reads the current AD value label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueAdCurrent"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - AD値 0kgf</summary>
        public string MotorTorqueAd0kg {
            // This is the first of the AD value keys, each named with a load. The 10, 20 and 30
            // keys are read further down.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueAd0kg"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - AD値 15kgf</summary>
        public string MotorTorqueAd15kg {
            // Reads "MotorTorqueAd15kg".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueAd15kg"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - AD値 35kgf</summary>
        public string MotorTorqueAd35kg {
            // Reads "MotorTorqueAd35kg".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueAd35kg"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - AD値 50kgf</summary>
        public string MotorTorqueAd50kg {
            // Reads "MotorTorqueAd50kg".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueAd50kg"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク試験終了時ツールチップ</summary>
        public string MotorTorqueTestTooltipFinish {
            // Reads the torque test finish tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueTestTooltipFinish"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク試験開始時ツールチップ</summary>
        public string MotorTorqueTestTooltipStart {
            // Reads the torque test start tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueTestTooltipStart"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 書込みグループボックス</summary>
        public string MotorTorqueSettingWriteGroupBox {
            // Reads the torque write group box title.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueSettingWriteGroupBox"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 読込みグループボックス</summary>
        public string MotorTorqueSettingReadGroupBox {
            // Reads the torque read group box title.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueSettingReadGroupBox"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 製造年月日</summary>
        public string MotorTorqueProductionDate {
            // Reads the torque production date label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueProductionDate"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 書込み日</summary>
        public string MotorTorqueSettingDate {
            // Reads the torque setting date label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueSettingDate"); }
        }

        /// <summary>モーター試験 - クランクセンサー - ハードバージョン</summary>
        public string MotorTorqueHWVersion {
            // Reads the torque hardware version label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueHWVersion"); }
        }

        /// <summary>モーター試験 - クランクセンサー - 製造番号</summary>
        public string MotorTorqueSerialNo {
            // Reads the torque serial number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueSerialNo"); }
        }

        /// <summary>モーター試験 - 前輪シフター - 書込みグループボックス</summary>
        public string MotorActuatorSettingWriteGroupBox {
            // This starts the MotorActuator settings keys, which mirror the MotorTorque settings
            // keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorActuatorSettingWriteGroupBox"); }
        }

        /// <summary>モーター試験 - 前輪シフター - 読込みグループボックス</summary>
        public string MotorActuatorSettingReadGroupBox {
            // Reads the actuator read group box title.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorActuatorSettingReadGroupBox"); }
        }

        /// <summary>モーター試験 - 前輪シフター - 製造年月日</summary>
        public string MotorActuatorProductionDate {
            // Reads the actuator production date label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorActuatorProductionDate"); }
        }

        /// <summary>モーター試験 - 前輪シフター - ハードバージョン</summary>
        public string MotorActuatorHWVersion {
            // Reads the actuator hardware version label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorActuatorHWVersion"); }
        }

        /// <summary>モーター試験 - 前輪シフター - 製造番号</summary>
        public string MotorActuatorSerialNo {
            // Reads the actuator serial number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorActuatorSerialNo"); }
        }

        /// <summary>エラー消去</summary>
        public string DiagnosisErrorErase {
            // Reads "DiagnosisErrorErase".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisErrorErase"); }
        }

        /// <summary>モーターステータス - トルクセンサー未書込エラー</summary>
        public string MotorDetailTorqueNoWriteError {
            // Reads "MotorDetailTorqueNoWriteError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailTorqueNoWriteError"); }
        }

        /// <summary>モーターステータス - 基板No</summary>
        public string MotorBoardNo {
            // Reads the motor board number label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorBoardNo"); }
        }

        /// <summary>モーターステータス - 最大温度 - セル</summary>
        public string MotorCellMaxTmp {
            // Reads the cell maximum temperature label in motor status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorCellMaxTmp"); }
        }

        /// <summary>モーターステータス - 最大温度 - FET</summary>
        public string MotorFetMaxTmp {
            // Reads the FET maximum temperature label in motor status.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorFetMaxTmp"); }
        }

        /// <summary>モーターステータス - 異常動作N+1TOP回数#</summary>
        public string MotorMaxRotate1 {
            // Reads "MotorMaxRotate1". The key is read as written, whatever the summary says.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMaxRotate1"); }
        }

        /// <summary>モーターステータス - 異常動作BOTOP回数#</summary>
        public string MotorMaxRotate2 {
            // Reads "MotorMaxRotate2".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorMaxRotate2"); }
        }

        /// <summary>コントロールパーツ機能設定 - ファーム情報書き込みダイアログのファイル名設定ラベル</summary>
        public string FrmFileName {
            // Reads "FrmFileName". It is separate from "FileName".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "FrmFileName"); }
        }

        /// <summary>外周長設定 - バーコード読取りダイアログ - メーカー1ラベル</summary>
        public string BarcodeDialogLabelMaker1 {
            // This is the first of three maker label keys in the barcode dialog.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogLabelMaker1"); }
        }

        /// <summary>外周長設定 - バーコード読取りダイアログ - メーカー2ラベル</summary>
        public string BarcodeDialogLabelMaker2 {
            // Reads barcode maker label 2.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogLabelMaker2"); }
        }

        /// <summary>外周長設定 - バーコード読取りダイアログ - メーカー3ラベル</summary>
        public string BarcodeDialogLabelMaker3 {
            // Reads barcode maker label 3.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogLabelMaker3"); }
        }

        /// <summary>外周長設定 - バーコード読取りダイアログ - トルクセンサー部共通部品番号ラベル</summary>
        public string BarcodeDialogLabelTorque {
            // Reads "BarcodeDialogLabelTorque". It shares its summary with
            // "BarcodeDialogLabelTorqueSensor" but is a separate entry.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogLabelTorque"); }
        }

        /// <summary>外周長設定 - バーコード読取りダイアログ - モーター部共通部品番号ラベル</summary>
        public string BarcodeDialogLabelMotor {
            // Reads "BarcodeDialogLabelMotor". It is a separate entry from
            // "BarcodeDialogLabelMotorSensor".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogLabelMotor"); }
        }

        /// <summary>モーターステータス - ペダルセンサー未書込エラー</summary>
        public string MotorDetailTorqueBarcodeError {
            // Reads "MotorDetailTorqueBarcodeError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailTorqueBarcodeError"); }
        }

        /// <summary>モーターステータス - モーター未書込エラー</summary>
        public string MotorDetailMotorBarcodeError {
            // Reads "MotorDetailMotorBarcodeError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailMotorBarcodeError"); }
        }

        /// <summary>モーターステータス - 書込データエラー</summary>
        public string MotorDetailWriteDataError {
            // Reads "MotorDetailWriteDataError".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailWriteDataError"); }
        }

        /// <summary>診断結果 - メーカー情報書込状態判定</summary>
        public string DiagnosisMakerInfoLabel {
            // Reads "DiagnosisMakerInfoLabel".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "DiagnosisMakerInfoLabel"); }
        }

        /// <summary>外周長設定 - バーコード読取りダイアログ - トルクセンサー部共通部品番号ラベル</summary>
        public string BarcodeDialogLabelTorqueSensor {
            // Reads "BarcodeDialogLabelTorqueSensor".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogLabelTorqueSensor"); }
        }

        /// <summary>外周長設定 - バーコード読取りダイアログ - モーター部共通部品番号ラベル</summary>
        public string BarcodeDialogLabelMotorSensor {
            // Reads "BarcodeDialogLabelMotorSensor".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogLabelMotorSensor"); }
        }

        /// <summary>外周長設定 - バーコード読取りダイアログ - クランク回転センサ-部共通部品番号ラベル</summary>
        public string BarcodeDialogLabelTrigger {
            // Reads "BarcodeDialogLabelTrigger".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogLabelTrigger"); }
        }

        /// <summary>外周長設定 - 再書込実行ボタンのツールチップ</summary>
        public string PeripheralLengthTabRepeatTooltip {
            // Reads the repeat write tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "PeripheralLengthTabRepeatTooltip"); }
        }

        /// <summary>バーコードダイアログ　クリアボタン</summary>
        public string BarcodeDialogClear {
            // Reads the barcode dialog clear button text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogClear"); }
        }

        /// <summary>バーコードダイアログ　タイトル</summary>
        public string BarcodeDialogTitleLabel {
            // Reads the barcode dialog title.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "BarcodeDialogTitleLabel"); }
        }

        /// <summary>モーター生産段検査 - 実行ボタン</summary>
        public string MotorProductDiagnosisTestStart {
            // This starts the MotorProductDiagnosis control keys.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductDiagnosisTestStart"); }
        }

        /// <summary>モーター生産段検査 - 実行中断ボタン</summary>
        public string MotorProductDiagnosisTestCancel {
            // Reads the production diagnosis cancel button text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductDiagnosisTestCancel"); }
        }

        /// <summary>モーター生産段検査 - 判定結果ラベル</summary>
        public string MotorProductDiagnosisTestResult {
            // Reads the production diagnosis result label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductDiagnosisTestResult"); }
        }

        /// <summary>モーター生産段検査 - トルクセンサーラベル</summary>
        public string MotorProductDiagnosisTorqueSensor {
            // Reads the production diagnosis torque sensor label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductDiagnosisTorqueSensor"); }
        }

        /// <summary>モーター生産段検査 - クランクセンサーラベル</summary>
        public string MotorProductDiagnosisRotateSensor {
            // Reads "MotorProductDiagnosisRotateSensor".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductDiagnosisRotateSensor"); }
        }

        /// <summary>モーター生産段検査 - 車輪ラベル</summary>
        public string MotorProductDiagnosisWheelSensor {
            // Reads "MotorProductDiagnosisWheelSensor".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductDiagnosisWheelSensor"); }
        }

        /// <summary>モーター生産段検査 - 光りラベル</summary>
        public string MotorProductDiagnosisLight {
            // Reads "MotorProductDiagnosisLight".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductDiagnosisLight"); }
        }

        /// <summary>モーター生産段検査終了時ツールチップ</summary>
        public string MotorProductDiagnosisTooltipFinish {
            // Reads the production diagnosis finish tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductDiagnosisTooltipFinish"); }
        }

        /// <summary>モーター生産段検査開始時ツールチップ</summary>
        public string MotorProductDiagnosisTooltipStart {
            // Reads the production diagnosis start tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorProductDiagnosisTooltipStart"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - AD値 10kgf</summary>
        public string MotorTorqueAd10kg {
            // Reads "MotorTorqueAd10kg". The AD value keys are spread across the file rather than
            // kept together.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueAd10kg"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - AD値 20kgf</summary>
        public string MotorTorqueAd20kg {
            // Reads "MotorTorqueAd20kg".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueAd20kg"); }
        }

        /// <summary>モーター試験 - クランクセンサー - トルク回転試験 - AD値 30kgf</summary>
        public string MotorTorqueAd30kg {
            // Reads "MotorTorqueAd30kg".
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTorqueAd30kg"); }
        }

        /// <summary>コントロールパーツ試験 - スイッチ通信チェック完了</summary>
        public string ControlSwitchSwitchComplete {
            // Reads the switch communication complete text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "ControlSwitchSwitchComplete"); }
        }

        /// <summary>変速検査</summary>
        public string MotorTransmissionDiagnosis {
            // Reads the transmission diagnosis heading. The MotorTransmissionDiagnosis keys below
            // label its controls.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosis"); }
        }

        /// <summary>変速検査 - テストボタン</summary>
        public string MotorTransmissionDiagnosisTestButton {
            // Reads the test button text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestButton"); }
        }

        /// <summary>変速検査 - テストボタン - テスト中</summary>
        public string MotorTransmissionDiagnosisTestStart {
            // Reads the test start text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestStart"); }
        }

        /// <summary>変速検査 - テストボタン - 終了</summary>
        public string MotorTransmissionDiagnosisTestStop {
            // Reads the test stop text.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestStop"); }
        }

        /// <summary>変速検査 - テスト結果</summary>
        public string MotorTransmissionDiagnosisTestResult {
            // Reads the test result label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestResult"); }
        }

        /// <summary>変速検査 - 速度1</summary>
        public string MotorTransmissionDiagnosisTestSliderSpeed1 {
            // Reads the slider speed 1 label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSliderSpeed1"); }
        }

        /// <summary>変速検査 - 速度2</summary>
        public string MotorTransmissionDiagnosisTestSliderSpeed2 {
            // Reads the slider speed 2 label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSliderSpeed2"); }
        }

        /// <summary>変速検査 - スライダー2 - 上値</summary>
        public string MotorTransmissionDiagnosisTestSlider2Upper {
            // This starts the slider 2 keys: Upper, Value, Range and Bottom.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSlider2Upper"); }
        }

        /// <summary>変速検査 - スライダー2 - 値</summary>
        public string MotorTransmissionDiagnosisTestSlider2Value {
            // Reads the slider 2 value label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSlider2Value"); }
        }

        /// <summary>変速検査 - スライダー2 - 範囲</summary>
        public string MotorTransmissionDiagnosisTestSlider2Range {
            // Reads the slider 2 range label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSlider2Range"); }
        }

        /// <summary>変速検査 - スライダー2 - 下値</summary>
        public string MotorTransmissionDiagnosisTestSlider2Bottom {
            // Reads the slider 2 bottom label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSlider2Bottom"); }
        }

        /// <summary>変速検査 - スライダー1 - 上値</summary>
        public string MotorTransmissionDiagnosisTestSlider1Upper {
            // This starts the slider 1 keys, in the same Upper, Value, Range, Bottom order.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSlider1Upper"); }
        }

        /// <summary>変速検査 - スライダー1 - 値</summary>
        public string MotorTransmissionDiagnosisTestSlider1Value {
            // Reads the slider 1 value label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSlider1Value"); }
        }

        /// <summary>変速検査 - スライダー1 - 範囲</summary>
        public string MotorTransmissionDiagnosisTestSlider1Range {
            // Reads the slider 1 range label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSlider1Range"); }
        }

        /// <summary>変速検査 - スライダー1 - 下値</summary>
        public string MotorTransmissionDiagnosisTestSlider1Bottom {
            // Reads the slider 1 bottom label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestSlider1Bottom"); }
        }

        /// <summary>変速検査 - 初回判定結果</summary>
        public string MotorTransmissionDiagnosisTestFirstValue {
            // Reads the first value label. "MotorTransmissionDiagnosisTestCurrentValue" is
            // separate.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestFirstValue"); }
        }

        /// <summary>変速検査 - 現在判定結果</summary>
        public string MotorTransmissionDiagnosisTestCurrentValue {
            // Reads the current value label.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestCurrentValue"); }
        }

        /// <summary>変速検査終了時ツールチップ</summary>
        public string MotorTransmissionDiagnosisTestTooltipFinish {
            // Reads the transmission test finish tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestTooltipFinish"); }
        }

        /// <summary>変速検査開始時ツールチップ</summary>
        public string MotorTransmissionDiagnosisTestTooltipStart {
            // Reads the transmission test start tooltip.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorTransmissionDiagnosisTestTooltipStart"); }
        }

        /// <summary>モーターステータス - 内装変速機未書込エラー</summary>
        public string MotorDetailSwitchHubTransmissionError {
            // Reads "MotorDetailSwitchHubTransmissionError", the last property in the class.
            get { return _xmlResourceReader.GetString("MainForm", "MainArea", "Generic", "MotorDetailSwitchHubTransmissionError"); }
        }
    }
}
