/*
 * A WinForms button that never takes focus and discards queued mouse messages before raising
 * Click.
 */
using System;
using System.Windows.Forms.VisualStyles;
using Lorvolin.ApplicationFramework;

namespace Lorvolin.Framework.View.Parts.Implement.Button
{
    /// <summary>
    /// 選択可能なボタン
    /// </summary>
    public class SelectableButton : System.Windows.Forms.Button
    {
        /// <summary>
        /// このボタンは選択されない
        /// </summary>
        public SelectableButton() {
            SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
        }

        /// <summary>
        /// Click関数の追加
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(System.EventArgs e) {
            // Draining comes before base.OnClick, so Click handlers run with previously queued
            // mouse input already gone.
            RemoveMouseMessage();
            base.OnClick(e);
        }

        /// <summary>
        /// マウスカーソル操作の破棄
        /// </summary>
        protected void RemoveMouseMessage() {
            // The loop body is empty: each PeekMessage call with PM_REMOVE removes one message in
            // the WM_MOUSEFIRST–525 range for any window of this thread (handle 0), stopping once
            // none remain.
            for (User32ApiWrapper.MSG msg; User32ApiWrapper.PeekMessage(out msg,
                    0, (int)User32ApiWrapper.EWindowsMessage.WM_MOUSEFIRST,
                    525, 
                    User32ApiWrapper.EPeekMessageOption.PM_REMOVE); ) {
            }
        }
    }
}
