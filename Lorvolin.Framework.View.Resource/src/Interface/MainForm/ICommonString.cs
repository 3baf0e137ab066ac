/*
 * Declares the read-only shared texts of the main form: window title, customer site texts, dialog
 * button captions, on/off and valid/invalid words, language names, file type texts, component
 * names, diagnosis result words and folder names. IMainFormStringManager.CreateCommon returns this
 * type. A separate ICommonString in the Interface.Common namespace, returned by
 * ICommonStringManager.CreateCommon, carries fonts and formats instead, so the using directive
 * decides which one a file sees. Every member is get-only, so callers can read texts but not
 * change them.
 */
using System;
namespace Lorvolin.Framework.View.Resource.Interface.MainForm {

    /// <summary>文字列</summary>
    /// <remarks>アプリケーションで使用できる文字列</remarks>
    public interface ICommonString : IXMLResource {

        /// <summary>リソースの文字列を取得する</summary>
        /// <remarks>指定された文字列の値を取得する</remarks>
        /// <value>文字列</value>
        String GetString(String id);

        /// <summary>リソースのファイル名。</summary>
        /// <value>リソースのファイル名。</value>
        String ResourceCheck { get; }

        /// <summary>ウィンドウタイトル</summary>
        /// <remarks>ウィンドウタイトルを取得する</remarks>
        /// <value>ウィンドウタイトル文字</value>
        string ApplicationTitle
        {
            // Besides this title, PeripheralApplicationTitle further down holds a second
            // application name, for the peripheral length setting.
            get;
        }

        /// <summary>カスタマーサイト情報（会社）</summary>
        /// <remarks>カスタマーサイト情報を取得する</remarks>
        /// <value>カスタマーサイト情報文字</value>
        string CustomerSiteCompany
        {
            // The customer site text comes in company, maker and store variants, each its own
            // member.
            get;
        }

        /// <summary>カスタマーサイト情報（メーカー）</summary>
        /// <remarks>カスタマーサイト情報を取得する</remarks>
        /// <value>カスタマーサイト情報文字</value>
        string CustomerSiteMaker
        {
            get;
        }

        /// <summary>カスタマーサイト情報（販売店）</summary>
        /// <remarks>カスタマーサイト情報を取得する</remarks>
        /// <value>カスタマーサイト情報文字</value>
        string CustomerSiteStore
        {
            get;
        }

        /// <summary>はいボタンの文字列。</summary>
        String Yes {
            // Dialog button captions follow: Yes, No, Ok, Cancel, SingleCancel, Close and
            // Complete.
            get;
        }

        /// <summary>いいえボタンの文字列。</summary>
        String No {
            get;
        }

        /// <summary>ＯＫボタンの文字列。</summary>
        String Ok {
            get;
        }

        /// <summary>キャンセルボタンの文字列。</summary>
        String Cancel {
            get;
        }

        /// <summary>SingleCancelの文字列。</summary>
        String SingleCancel
        {
            // SingleCancel is a separate entry from Cancel, so the two captions can differ.
            get;
        }

        /// <summary>閉じるボタンの文字列。</summary>
        String Close {
            get;
        }

        /// <summary>完了ボタンの文字列。</summary>
        String Complete {
            get;
        }

        /// <summary>“On”の文字列。</summary>
        String On {
            get;
        }

        /// <summary>“Off”の文字列。</summary>
        String Off {
            get;
        }

        /// <summary>full timeの文字列。</summary>
        String OnFullTime
        {
            // OnFullTime is a third state next to On and Off, with its own text.
            get;
        }

        /// <summary>“None”の文字列。</summary>
        String None {
            // None is a different member from NONE in the other MainForm interfaces, because C#
            // names are case-sensitive.
            get;
        }

        /// <summary>言語名（日本語）の文字列。</summary>
        String LanguageJa {
            // Fourteen language names follow, from LanguageJa to LanguageKo. LanguageEnUS and
            // LanguageEnUK are separate texts from LanguageEn.
            get;
        }
        /// <summary>言語名（英語）の文字列。</summary>
        String LanguageEn {
            get;
        }
        /// <summary>言語名（ドイツ語）の文字列。</summary>
        String LanguageGe {
            get;
        }
        /// <summary>言語名（フランス語）の文字列。</summary>
        String LanguageFr {
            get;
        }
        /// <summary>言語名（スペイン語）の文字列。</summary>
        String LanguageSp {
            get;
        }
        /// <summary>言語名（オランダ語)の文字列。</summary>
        String LanguageDu {
            get;
        }
        /// <summary>言語名（イタリア語）の文字列。</summary>
        String LanguageIt {
            get;
        }
        /// <summary>言語名（フィンランド語）の文字列。</summary>
        String LanguageFi {
            get;
        }
        /// <summary>言語名（スウェーデン語）の文字列。</summary>
        String LanguageSw {
            get;
        }
        /// <summary>言語名（ノルウェー語）の文字列。</summary>
        String LanguageNo {
            get;
        }
        /// <summary>言語名（デンマーク語）の文字列。</summary>
        String LanguageDa {
            get;
        }
        /// <summary>言語名（アメリカ英語）の文字列。</summary>
        String LanguageEnUS {
            get;
        }
        /// <summary>言語名（イギリス英語）の文字列。</summary>
        String LanguageEnUK {
            get;
        }

        /// <summary>言語名（韓国語）の文字列。</summary>
        String LanguageKo
        {
            get;
        }

        /// <summary>ファイル名（ data ファイル:*.dat ）。</summary>
        String DatFileName {
            // These are file type texts, and each doc comment pairs its text with an extension
            // pattern, such as *.dat here. PrmFileName, for *.prm, is declared further down.
            get;
        }
        /// <summary>ファイル名（ frm ファイル:*.frm ）。</summary>
        String FrmFileName {
            get;
        }
        /// <summary>ファイル名（ パラメータファイル:*.pctd ）。</summary>
        String PctdFileName {
            get;
        }
        /// <summary>ファイル名（ すべてのファイル:*.* ）。</summary>
        String AllFileName {
            get;
        }

        /// <summary>無効の文字列。</summary>
        String Invalid {
            get;
        }

        /// <summary>有効の文字列。</summary>
        String Valid {
            get;
        }

        /// <summary>SWの文字列。</summary>
        String Switch {
            // The component names are Switch, Battery and Motor, followed by the MotorController,
            // MotorToruque and MotorParts entries.
            get;
        }
        /// <summary>Batteryの文字列。</summary>
        String Battery {
            get;
        }
        /// <summary>Motorの文字列。</summary>
        String Motor {
            get;
        }
        /// <summary>MotorController</summary>
        String MotorController
        {
            get;
        }
        /// <summary>MotorToruque</summary>
        String MotorToruque
        {
            get;
        }
        /// <summary>MotorParts:部品</summary>
        String MotorParts
        {
            get;
        }
        /// <summary>診断補正の文字列。</summary>
        String Compensation {
            // The diagnosis compensation states are compensated, compensation not adopted,
            // compensation impossible and not diagnosed, and each has its own text.
            get;
        }
        /// <summary>診断補正不採用の文字列。</summary>
        String CompensationOut {
            get;
        }
        /// <summary>診断補正不能の文字列。</summary>
        String CannotCompensation
        {
            get;
        }
        /// <summary>診断未実施の文字列。</summary>
        String DiagnosisNone {
            get;
        }

        /// <summary>未対応の文字列。</summary>
        String Unsupported
        {
            get;
        }

        /// <summary>収まっての文字列。</summary>
        String Good {
            // Good and Bad are the within-range and out-of-range words described by their doc
            // comments. Ng further down is a separate diagnosis NG text.
            get;
        }

        /// <summary>外れてるの文字列。</summary>
        String Bad {
            get;
        }

        /// <summary>Errorの文字列。</summary>
        String Error {
            get;
        }

        /// <summary>ありの文字列。</summary>
        String Ari {
            get;
        }

        /// <summary>なしの文字列。</summary>
        String Nasi {
            get;
        }

        /// <summary>ファイル名（ パラメータファイル:*.prm ）。</summary>
        String PrmFileName
        {
            get;
        }

        /// <summary>診断ＮＧの文字列。</summary>
        String Ng
        {
            get;
        }

        /// <summary>アボートの文字列。</summary>
        String Abort
        {
            get;
        }

        /// <summary>ペリ長設定のアプリ名</summary>
        String PeripheralApplicationTitle
        {
            get;
        }

        /// <summary>
        /// MaintenanceSaveFolderName and PeripheralSaveFolderName are separate entries, so the two
        /// folders can be named independently.
        /// </summary>
        String MaintenanceSaveFolderName
        {
            get;
        }

        String PeripheralSaveFolderName
        {
            get;
        }

        /// <summary>
        /// This member uses the lowercase string keyword, which is the same System.String type as
        /// the String members. Like every other member here, it is get-only text.
        /// </summary>
        string ApplicationCreateDate
        {
            get;
        }
    }
}
