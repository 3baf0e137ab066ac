/*
 * Shows message boxes and dialogs that share two static values: the owner window from
 * SetOwnerWindow, and the FunctionManager whose ApplicationTitle becomes the caption. Plain texts
 * go to MessageBox.Show, detail lists to InfomationDlg and custom button sets to MessageCustomDlg,
 * each passed Manager and shown modally over the owner. Both values should be set before the first
 * call; until then the caption is empty and the box has no owner window.
 */
#region Using Directives

using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Implement.Main;

#endregion

namespace Lorvolin.Framework.View.Implement.Utility
{
    /// <summary>
    /// メッセージ関連ユーティリティクラス
    /// </summary>
    /// <remarks>
    /// アプリケーションで呼び出すメッセージダイアログ用関数を提供する。<br/>
    /// アプリケーションタイトルをメッセージボックスのタイトルに表示する機能を内包する。<br/>
    /// </remarks>
    public static class MessageUtil
    {
        #region static field

        /// <summary>
        /// Every overload reads this field, and each SetOwnerWindow call replaces it. It stays null
        /// until set.
        /// </summary>
        private static IWin32Window _owner;

        #endregion static field

        #region static property

        /// <summary>
        /// 画面構成クラス取得・設定
        /// </summary>
        public static FunctionManager Manager { get; set; }

        #endregion static property

        #region public static function

        /// <summary>
        /// メッセージボックスオーナーウインドウを設定する。
        /// </summary>
        /// <param name="owner">オーナーウインドウ</param>
        public static void SetOwnerWindow(IWin32Window owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// メッセージボックスを表示する
        /// </summary>
        /// <param name="text">メッセージボックス用汎用メッセージ</param>
        /// <param name="buttons">メッセージボタン</param>
        /// <param name="icon">表示アイコン</param>
        /// <returns>メッセージボックスの戻り値</returns>
        public static DialogResult Show(string text, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            string title = string.Empty;
            // With no Manager the caption stays an empty string instead of throwing.
            if (Manager != null)
            {
                title = Manager.ApplicationTitle;
            }
            return MessageBox.Show(_owner, text, title, buttons, icon);
        }

        /// <summary>
        /// メッセージボックスを表示する
        /// </summary>
        /// <param name="text">メッセージボックス用汎用メッセージ</param>
        /// <param name="data">結果情報</param>
        /// <param name="buttons">メッセージボタン</param>
        /// <param name="icon">表示アイコン</param>
        /// <returns>メッセージボックスの戻り値</returns>
        public static DialogResult Show(string text, ResultParameter data, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            string title = string.Empty;
            if (Manager != null)
            {
                title = Manager.ApplicationTitle;
            }
            if (data != null)
            {
                // Adds a blank line and the result number. For example, text "Save failed" with
                // Parameter 17 shows "Save failed", an empty line, then "No=17". When data is null
                // the text is shown unchanged.
                text += string.Format("\n\nNo={0}", data.Parameter);
            }
            return MessageBox.Show(_owner, text, title, buttons, icon);
        }

        /// <summary>
        /// 詳細メッセージボックスを表示する
        /// </summary>
        public static void Show(string main, List<string> detail, MessageBoxIcon iconType)
        {
            // Always shows a single OK button and discards the dialog result; the using block
            // disposes the dialog once it closes.
            using (InfomationDlg dlg = new InfomationDlg(Manager, main, detail, MessageBoxButtons.OK, iconType))
            {
                dlg.ShowDialog(_owner);
            }
        }

        /// <summary>
        /// 詳細メッセージボックスを表示する
        /// </summary>
        /// <param name="main">メインメッセージ</param>
        /// <param name="detail">詳細メッセージリスト</param>
        /// <param name="buttons">メッセージボタン</param>
        /// <param name="iconType">アイコン</param>
        /// <returns>メッセージボックスの戻り値</returns>
        public static DialogResult Show(string main, List<string> detail, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon iconType = MessageBoxIcon.None)
        {
            // OK is only a starting value; the ShowDialog result replaces it before it is
            // returned.
            DialogResult result = DialogResult.OK;
            using (InfomationDlg dlg = new InfomationDlg(Manager, main, detail, buttons, iconType))
            {
                result = dlg.ShowDialog(_owner);
            }
            return result;
        }

        /// <summary>
        /// メッセージボックスを表示する
        /// </summary>
        /// <param name="text">メッセージボックス用汎用メッセージ</param>
        /// <param name="buttons">メッセージボタン</param>
        /// <param name="icon">表示アイコン</param>
        /// <returns>メッセージボックスの戻り値</returns>
        public static DialogResult Show(string text, MessageCustomDlg.MessageButtonsType buttons, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            DialogResult result = DialogResult.OK;
            string title = string.Empty;
            if (Manager != null)
            {
                title = Manager.ApplicationTitle;
            }
            // The button set comes from the MessageCustomDlg.MessageButtonsType value rather than
            // MessageBoxButtons, and the dialog gets Manager directly.
            using (MessageCustomDlg dlg = new MessageCustomDlg(Manager, text, buttons, icon))
            {
                result = dlg.ShowDialog(_owner);
            }
            return result;
        }
        #endregion public static function
    }
}
