/*
 * Serves as the base for classes that write values into named child controls under one WinForms
 * container. Subclasses implement InitCtrl and UpdateCtrl and call the protected helpers. Each
 * helper finds a control by name under TargetUIControl through FindCtrl, then sets its text, fore
 * color, lamp state, visibility or table-layout span. A text color comes either from an explicit
 * argument or from a text-to-color table filled through RegistCtrlTextColor, so entries must be
 * registered before the updates that should use them. Dispose releases the tooltip at most once.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Lorvolin.Framework.View.Implement.Parts.Lamp;
using Lorvolin.Framework.View.Resource.Factory;
#endregion

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    /// <summary>
    /// コントロールマネージャ抽象クラス
    /// </summary>
    public abstract class BaseSettingCtrlManager : IDisposable
    {
        /// <summary>
        /// 破棄済みフラグ
        /// </summary>
        protected bool _disposed = false;
        /// <summary>
        /// ツールチップ
        /// </summary>
        protected ToolTip _toolTip = null;

        /// <summary>
        /// テキストとテキストの色の対応
        /// </summary>
        protected Dictionary<String, Color> _dicTextColor = new Dictionary<string, Color>();

        #region プロパティ

        /// <summary>
        /// superマネージャを取得・設定する
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// TargetUIControlの取得・設定
        /// </summary>
        public Control TargetUIControl { protected get; set; }

        #endregion

        #region public メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="targetUI">Control</param>
        public BaseSettingCtrlManager(Control targetUI)
        {
            // インスタンス登録
            this.TargetUIControl = targetUI;
        }

        /// <summary>
        /// コントロールの初期化を行う
        /// </summary>
        public abstract void InitCtrl();

        /// <summary>
        /// コントロール更新
        /// </summary>
        public abstract void UpdateCtrl();

        #region インスタンス破棄

        /// <summary>
        /// インスタンスの後始末を行うメソッド。
        /// </summary>
        public void Dispose()
        {
            // Runs the shared cleanup with disposing true; a subclass that overrides Dispose(bool)
            // should call the base version so the tooltip is still released.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// インスタンスの後始末メソッド。
        /// </summary>
        /// <param name="disposing">Dispose呼び出し元識別フラグ</param>
        /// <remarks>Disposeからの場合はtrue、ファイナライザからの場合はfalseになる</remarks>
        protected virtual void Dispose(bool disposing)
        {
            // 二重で破棄しないよう念には念を
            if (!_disposed)
            {
                if (_toolTip != null)
                {
                    // The tooltip is disposed whatever the disposing flag is, and the field is
                    // cleared so it is not touched again.
                    _toolTip.Dispose();
                    _toolTip = null;
                }
                // Set even when there was no tooltip, so any later call to Dispose(bool) does
                // nothing.
                _disposed = true;
            }
        }

        #endregion インスタンス破棄

        #endregion public メソッド

        #region protected メソッド

        /// <summary>
        /// コントロールテキスト初期化
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        protected void InitCtrlText(string ctrlName)
        {
            // With no unit name, only the text and color are reset; the layout is left alone.
            InitCtrlText(ctrlName, null);
        }

        /// <summary>
        /// コントロールテキスト初期化
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        /// <param name="unitName">単位コントロール名</param>
        protected void InitCtrlText(string ctrlName, string unitName)
        {
            // Shows the common "none" text with no explicit color. SetCtrl always paints that text
            // in ControlText, even if a color was registered for it. If a unit control is named,
            // the value moves to one right-docked column and the unit control becomes visible.
            SetCtrl(ctrlName, ResourceFactory.GetMainFormStringManager().CreateCommon().None, unitName, null);
        }

        /// <summary>
        /// コントロールオン初期化
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        protected void InitCtrlOn(string ctrlName)
        {
            // Initial lamp state is off; controls that are not lamps are left unchanged.
            SetCtrl(ctrlName, false);
        }

        /// <summary>
        /// コントロールテキスト更新
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        /// <param name="txt">表示テキスト</param>
        protected void SetCtrlText(string ctrlName, string txt)
        {
            // No explicit color is given, so the color comes from the registered table or falls
            // back to ControlText. For example, after registering "ERR" as red, "ERR" shows red
            // and "OK" resets to ControlText.
            SetCtrl(ctrlName, txt, null, null);
        }
        /// <summary>
        /// コントロールテキスト更新
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        /// <param name="txt">表示テキスト</param>
        /// <param name="clrTxt">テキストの色</param>
        protected void SetCtrlText(string ctrlName, string txt, System.Drawing.Color clrTxt)
        {
            // An explicit color takes priority over any color registered for the same text.
            SetCtrl(ctrlName, txt, null, clrTxt);
        }
        /// <summary>
        /// コントロールテキスト色更新
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        /// <param name="clrTxt">テキストの色</param>
        protected void SetCtrlTextColor(string ctrlName, System.Drawing.Color clrTxt)
        {
            // Passing null text leaves the current text unchanged and changes only ForeColor.
            SetCtrl(ctrlName, null, null, clrTxt);
        }

        /// <summary>
        /// コントロールオン更新
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        /// <param name="on">点灯状態</param>
        protected void SetCtrlOn(string ctrlName, bool on)
        {
            // Has an effect only when the named control is a Lamp.
            SetCtrl(ctrlName, on);
        }

        /// <summary>
        /// コントロールのプロパティを更新
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        /// <param name="txt">表示テキスト</param>
        /// <param name="unitName"></param>
        /// <param name="clrText">テキストの色</param>
        protected void SetCtrl(
            string ctrlName,
            string txt,
            string unitName,
            System.Drawing.Color? clrText,
            int columnSpan = 2)
        {
            // インスタンス毎に制御対象のUIがありそれ以外の場合は処理されないためガード文追加
            if (TargetUIControl == null || TargetUIControl.Controls == null)
            {
                // Without a target container nothing is changed and no error is raised.
                return;
            }

            Control targetCtrl = this.FindCtrl(ctrlName);
            if (targetCtrl == null)
            {
                // An unknown control name is silently ignored.
                return;
            }

            if (txt != null)
            {
                targetCtrl.Text = txt;
            }

            // テキスト色が設定されている場合は指定色にする。
            if (clrText != null)
            {
                // Color resolution order: an explicit argument first, then a registered color for
                // the text, then ControlText.
                targetCtrl.ForeColor = clrText.Value;
            }
            else if (_dicTextColor.ContainsKey(txt))
            {
                // The common "none" text always keeps ControlText, even if it is present in the
                // table.
                if (ResourceFactory.GetMainFormStringManager().CreateCommon().None == txt)
                    targetCtrl.ForeColor = System.Drawing.SystemColors.ControlText;
                else
                    targetCtrl.ForeColor = _dicTextColor[txt];
            }
            // 指定がない場合は通常の色にする。
            else
            {
                targetCtrl.ForeColor = System.Drawing.SystemColors.ControlText;
            }

            // 単位を非表示に設定した場合はパラメータテキストを非表示にする
            if (null != unitName)
            {
                Control unitCtrl = this.FindCtrl(unitName);
                if (unitCtrl == null)
                {
                    // When the unit control is not found, the text and color have already been
                    // applied but the layout is left as it was.
                    return;
                }

                // Docking and span are changed only when the value sits directly in a
                // TableLayoutPanel; otherwise only the unit's visibility may change.
                TableLayoutPanel tableLayout = targetCtrl.Parent as TableLayoutPanel;
                if (ResourceFactory.GetMainFormStringManager().CreateCommon().None == txt)
                {
                    if (null != tableLayout)
                    {
                        targetCtrl.Dock = DockStyle.Right;
                        // For "none", the value takes one column so the unit control can take the
                        // column beside it.
                        tableLayout.SetColumnSpan(targetCtrl, 1);
                        unitCtrl.Visible = true;
                    }
                }
                else
                {
                    // For any real value the unit is hidden and the value widens to columnSpan
                    // columns, 2 by default, docked left.
                    unitCtrl.Visible = false;
                    if (null != tableLayout)
                    {
                        targetCtrl.Dock = DockStyle.Left;
                        tableLayout.SetColumnSpan(targetCtrl, columnSpan);
                    }
                }
            }

        }

        /// <summary>
        /// コントロールのプロパティを更新
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        /// <param name="on">点灯状態</param>
        protected void SetCtrl(
            string ctrlName,
            bool on)
        {
            // インスタンス毎に制御対象のUIがありそれ以外の場合は処理されないためガード文追加
            if (TargetUIControl == null || TargetUIControl.Controls == null)
            {
                return;
            }

            // Same guards as the text overload: a missing container or an unknown name returns
            // without any change.
            Control targetCtrl = this.FindCtrl(ctrlName);
            if (targetCtrl == null)
            {
                return;
            }

            // ランプ
            if (targetCtrl is Lamp)
            {
                ((Lamp)targetCtrl).Light = on;
            }


        }


        /// <summary>
        /// コントロールの表示の可否を設定する。
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        /// <param name="on">表示・非表示</param>
        protected void SetCtrlShow(
            string ctrlName,
            bool on)
        {
            // インスタンス毎に制御対象のUIがありそれ以外の場合は処理されないためガード文追加
            if (TargetUIControl == null || TargetUIControl.Controls == null)
            {
                return;
            }

            Control targetCtrl = this.FindCtrl(ctrlName);
            if (targetCtrl == null)
            {
                return;
            }

            // Visibility is set on the first control found with that name.
            targetCtrl.Visible = on;

        }


        /// <summary>
        /// コントロールを探す。
        /// </summary>
        /// <param name="ctrlName">対象コントロール名</param>
        /// <returns></returns>
        protected Control FindCtrl(string ctrlName)
        {
            // インスタンス毎に制御対象のUIがありそれ以外の場合は処理されないためガード文追加
            if (TargetUIControl == null || TargetUIControl.Controls == null)
            {
                return null;
            }

            // The search covers all nested child controls, not only direct children, and matches
            // on the control's Name.
            Control[] foundCtrls = TargetUIControl.Controls.Find(ctrlName, true);
            if (null == foundCtrls || foundCtrls.Length <= 0)
            {
                return null;
            }

            // If several nested controls share the name, only the first one returned is used.
            return foundCtrls[0];
        }

        /// <summary>
        /// 文字と文字の色を対で登録する。
        /// </summary>
        /// <param name="txt">登録文字</param>
        /// <param name="color">テキストの色</param>
        public void RegistCtrlTextColor(string txt, Color color)
        {
            try
            {
                // The first registration for a text wins; registering the same text again with
                // another color has no effect.
                if (_dicTextColor.ContainsKey(txt)) return;
                // Any exception thrown while adding is swallowed by the empty catch, so this
                // method never throws to its caller.
                _dicTextColor.Add(txt, color);
            }
            catch { }
        }

        #endregion protected メソッド
    }
}
