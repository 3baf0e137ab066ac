/*
 * Builds a WinForms inspection panel for a motor: nineteen checklist rows, each holding a label
 * and two checkboxes named F and S, under a header table with two column labels and above a result
 * label. InitializeComponent creates and places every control and wires the handlers: each
 * checkbox's CheckedChanged, the Clear button's Click and the control's Load. Both boxes of row n
 * forward to the inherited SetTargetCheck(n). On Load, resource strings and fonts are applied, the
 * result label is set to the not-judged look, and then the inherited InitControl, AutoCheck and
 * UpdateResultParameter run in that order. IsEnableCheckList and IsConnect override base-class
 * hooks that gate the checklist on application mode and on the motor connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Window.MachineCheck
{
    /// <summary>
    /// 点検（モータ）画面です。
    /// </summary>
    public class MotorCheck : MachineCheckBase
    {
        #region コンストラクタ(public)
        /// <summary>
        /// 点検（モータ）画面初期化
        /// </summary>
        public MotorCheck()
        {
            // Only builds the controls and attaches the handlers, including Load to
            // MotorCheck_Load. Resource text, fonts and the automatic check are therefore applied
            // when the control is loaded, not here.
            InitializeComponent();
        }
        #endregion

        #region メソッド(public)
        /// <summary>
        /// チェックリスト有効チェック処理です
        /// </summary>
        /// <returns>true：有効 false：無効</returns>
        public override bool IsEnableCheckList()
        {
            // The tests run in a fixed order and the first match decides. History mode gives
            // false, even if a motor is connected. Otherwise the MotorVersionError flag in
            // ConnectMachine gives true. Failing both, IsConnect decides.
            try
            {
                // If Manager is null, reading ApplicationMode throws, and the catch below turns
                // that into false. The null test inside IsConnect is never reached on that path.
                if (this.Manager.ApplicationMode == ApplicationMode.History)
                {
                    // 閲覧モードの場合は
                    return false;
                }

                // モータ（バージョンエラー含む）が接続されている場合は
                if ((this.Manager.ConnectMachine & MachineType.MotorVersionError) != 0)
                {
                    // 有効とします
                    return true;
                }
                else
                {
                    // 機器未接続の場合は
                    if (!this.IsConnect())
                    {
                        // 無効とします
                        return false;
                    }

                    // Reached only when the MotorVersionError flag is clear in ConnectMachine but
                    // IsConnect still reports a motor that can communicate.
                    return true;
                }
            }
            catch
            {
                // Any exception from the mode or flag reads, or from IsConnect, leaves the
                // checklist disabled instead of letting the error reach the caller.
                return false;
            }
        }
        #endregion

        #region イベント(private)
        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void MotorCheck_Load(object sender, EventArgs e)
        {
            // All setup sits in one try whose catch does nothing. An exception at any step skips
            // every later step, including the inherited InitControl, AutoCheck and
            // UpdateResultParameter, and no message is shown.
            try
            {
                // The common string set supplies the base font name and size that
                // InitializeAllControlFont applies to everything inside _panel.
                Resource.Interface.Common.ICommonString comStr = ResourceFactory.GetCommonString();
                // Two different interfaces are both named ICommonString. They live in separate
                // namespaces, so each is written with its namespace-qualified name. This main-form
                // set supplies the Motor caption and the None text.
                Resource.Interface.MainForm.ICommonString commonStr = ResourceFactory.GetMainFormStringManager().CreateCommon();
                // The main-area set supplies the tooltip, the result title, the two column
                // headings and the Clear button caption.
                Resource.Interface.MainForm.IMainAreaString mainAreaStr = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                // フォントユーティリティを生成します
                this._fontUtil = new Implement.Utility.FontUtil(this);

                // フォントを初期化します
                this._fontUtil.InitializeAllControlFont(this._panel, comStr.BaseLargetFontName, comStr.BaseLargelFontSize);

                // フォントを変更します
                this._fontUtil.SetLargeFont(this._btnClear);
                // SetLargeFont is applied only to the controls named here. The row labels and
                // checkboxes inside _panel keep the font set by InitializeAllControlFont.
                this._fontUtil.SetLargeFont(this._motorResultL);
                this._fontUtil.SetLargeFont(this._ResultValue);
                this._fontUtil.SetLargeFont(this._noProblemLabel);
                // The bold step that follows builds its font from the label's current font, taking
                // the family and size the label holds at that moment. It therefore comes after
                // these SetLargeFont calls.
                this._fontUtil.SetLargeFont(this._problemLabel);

                // 結果点検を太字に
                this._ResultValue.Font = new Font(this._ResultValue.Font, FontStyle.Bold);

                // The tooltip is attached only to the Clear button. Its text comes from the
                // main-area strings, like the other captions.
                this._toolTip.SetToolTip(this._btnClear, mainAreaStr.DiagnosisCheckTooltipMotorClear);

                // Overwrites the designer caption with the resource string, so the displayed name
                // follows the resource set rather than the designer text.
                this._motorResultL.Text = commonStr.Motor;

                // Foreground and background both come from DiagnosisColorDef for the NotYet
                // result. The label starts in the not-judged colours until UpdateResultParameter,
                // run at the end of Load, sets the real state.
                this._ResultValue.ForeColor = DiagnosisColorDef.GetForeColor(DiagnosisCompensationResult.NotYet);
                // The colours are set before the text, so the label never shows a result text in
                // another state's colours.
                this._ResultValue.BackColor = DiagnosisColorDef.GetBackColor(DiagnosisCompensationResult.NotYet);

                // 結果点検：未判定
                this._ResultValue.Text = string.Format("{0}: {1}", mainAreaStr.DiagnosisCheckTitle, commonStr.None);

                // 問題なし、問題あり
                this._noProblemLabel.Text = mainAreaStr.DiagnosisNoProblemLabel;
                // After the captions come the inherited InitControl, then the Clear caption, then
                // AutoCheck, then UpdateResultParameter. The result display is refreshed last, so
                // it reflects whatever AutoCheck changed. Moving it earlier would leave the label
                // showing the initial none text.
                this._problemLabel.Text = mainAreaStr.DiagnosisProblemLabel;

                // 画面コントロール初期化
                this.InitControl();

                // 機器クリアボタン
                this._btnClear.Text = mainAreaStr.DiagnosisMachineClear;

                // 自動チェック処理
                this.AutoCheck();

                // 結果点検更新処理
                this.UpdateResultParameter();
            }
            catch
            {
                // 処理無し
            }
        }
        #endregion

        #region イベント(private)
        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF1_CheckedChanged(object sender, EventArgs e)
        {
            // Both boxes of a row send the same row number, so SetTargetCheck receives only the
            // row, never which box changed. Row 1 here: _checkBoxF1 and _checkBoxS1 both pass 1.
            this.SetTargetCheck(1);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS1_CheckedChanged(object sender, EventArgs e)
        {
            // Same row number as its F partner. The inherited SetTargetCheck must read both boxes
            // of the row itself if it needs to tell them apart.
            this.SetTargetCheck(1);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF2_CheckedChanged(object sender, EventArgs e)
        {
            // Row 2.
            this.SetTargetCheck(2);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS2_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(2);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF3_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(3);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS3_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(3);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF4_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(4);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS4_CheckedChanged(object sender, EventArgs e)
        {
            // Row 4. Any handler edit must keep the number equal to the row suffix in the control
            // name, or a change on one row would be recorded against another.
            this.SetTargetCheck(4);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF5_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(5);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS5_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(5);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF6_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(6);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS6_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(6);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF7_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(7);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS7_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(7);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF8_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(8);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS8_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(8);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS9_CheckedChanged(object sender, EventArgs e)
        {
            // S9 is declared before F9, unlike the other pairs, but it still passes row 9. The
            // order of the handlers has no effect.
            this.SetTargetCheck(9);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF9_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(9);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF10_CheckedChanged(object sender, EventArgs e)
        {
            // Rows 10 to 19 follow the same pattern. Each pair was wired separately in
            // InitializeComponent.
            this.SetTargetCheck(10);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS10_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(10);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF11_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(11);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS11_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(11);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF12_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(12);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS12_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(12);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF13_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(13);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS13_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(13);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF14_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(14);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS14_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(14);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF15_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(15);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS15_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(15);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF16_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(16);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS16_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(16);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF17_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(17);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS17_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(17);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF18_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(18);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS18_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(18);
        }

        /// <summary>
        /// チェックボックス「F」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxF19_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTargetCheck(19);
        }

        /// <summary>
        /// チェックボックス「S」チェック状態変更処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _checkBoxS19_CheckedChanged(object sender, EventArgs e)
        {
            // Row 19, the last row. It sits at the bottom of the scrollable panel.
            this.SetTargetCheck(19);
        }

        /// <summary>
        /// クリアボタンクリック処理です
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント情報</param>
        private void _btnClear_Click(object sender, EventArgs e)
        {
            // Delegates entirely to the inherited Clear. Nothing in this class resets the
            // checkboxes or the result label directly.
            this.Clear();
        }
        #endregion

        #region メソッド(protected)
        /// <summary>
        /// 接続チェック
        /// </summary>
        /// <returns>チェック結果</returns>
        protected override bool IsConnect()
        {
            // マネージャがnull、またはモータが通信出来ない場合は
            if (this.Manager == null || !this.Manager.IsConnectMotorWithVersionError)
            {
                // false返却
                return false;
            }

            // true返却
            return true;
        }
        #endregion

        #region フィールド
        /// <summary>
        /// イベント変数が格納されているオブジェクトを管理しています
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Scrollable container with AutoScroll on. It holds the header table, the separator label2
        /// and all nineteen row tables, and it is anchored to stretch with the control's width.
        /// </summary>
        private System.Windows.Forms.Panel _panel;
        /// <summary>
        /// Each row table has three columns. The label docks in column 0, which takes the remaining
        /// width. F sits in column 1 at a fixed 75 px, and S in column 2 at a fixed 125 px. The
        /// single row is a fixed 22 px.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel7;
        /// <summary>
        /// S boxes are anchored top and bottom, not docked, so they keep their set X position
        /// inside column 2.
        /// </summary>
        private System.Windows.Forms.CheckBox _checkBoxS7;
        /// <summary>
        /// Row labels fill column 0 with left, middle alignment. Rows 1 to 12 get designer text.
        /// Later rows are left empty here.
        /// </summary>
        private System.Windows.Forms.Label _label7;
        /// <summary>
        /// F boxes dock left with an 8 px left margin, which insets them slightly within column 1.
        /// </summary>
        private System.Windows.Forms.CheckBox _checkBoxF7;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel6;
        private System.Windows.Forms.CheckBox _checkBoxS6;
        private System.Windows.Forms.Label _label6;
        private System.Windows.Forms.CheckBox _checkBoxF6;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel5;
        private System.Windows.Forms.CheckBox _checkBoxS5;
        private System.Windows.Forms.Label _label5;
        private System.Windows.Forms.CheckBox _checkBoxF5;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel4;
        private System.Windows.Forms.CheckBox _checkBoxS4;
        private System.Windows.Forms.Label _label4;
        private System.Windows.Forms.CheckBox _checkBoxF4;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel3;
        private System.Windows.Forms.CheckBox _checkBoxS3;
        private System.Windows.Forms.Label _label3;
        private System.Windows.Forms.CheckBox _checkBoxF3;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel2;
        private System.Windows.Forms.CheckBox _checkBoxS2;
        private System.Windows.Forms.Label _label2;
        private System.Windows.Forms.CheckBox _checkBoxF2;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        private System.Windows.Forms.CheckBox _checkBoxS1;
        private System.Windows.Forms.Label _label1;
        private System.Windows.Forms.CheckBox _checkBoxF1;
        /// <summary>
        /// Header table. It puts _noProblemLabel in column 1 and _problemLabel in column 2, both at
        /// a fixed 125 px, above the rows.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        /// <summary>
        /// Fills its header cell with zero margin and centred text. Its caption is replaced at Load
        /// from the main-area strings.
        /// </summary>
        private System.Windows.Forms.Label _noProblemLabel;
        private System.Windows.Forms.Label _problemLabel;
        /// <summary>
        /// Result display. Load sets its colours, font and title text, and it sits to the right of
        /// the motor caption outside _panel.
        /// </summary>
        private System.Windows.Forms.Label _ResultValue;
        /// <summary>
        /// Motor caption shown in navy at the top left, outside the scrolling panel.
        /// </summary>
        private System.Windows.Forms.Label _motorResultL;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel12;
        private System.Windows.Forms.CheckBox _checkBoxS12;
        private System.Windows.Forms.Label _label12;
        private System.Windows.Forms.CheckBox _checkBoxF12;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel11;
        private System.Windows.Forms.CheckBox _checkBoxS11;
        private System.Windows.Forms.Label _label11;
        private System.Windows.Forms.CheckBox _checkBoxF11;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel10;
        private System.Windows.Forms.CheckBox _checkBoxS10;
        private System.Windows.Forms.Label _label10;
        private System.Windows.Forms.CheckBox _checkBoxF10;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel9;
        private System.Windows.Forms.CheckBox _checkBoxS9;
        private System.Windows.Forms.Label _label9;
        private System.Windows.Forms.CheckBox _checkBoxF9;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel8;
        private System.Windows.Forms.CheckBox _checkBoxS8;
        private System.Windows.Forms.Label _label8;
        private System.Windows.Forms.CheckBox _checkBoxF8;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel13;
        private System.Windows.Forms.CheckBox _checkBoxS13;
        private System.Windows.Forms.Label _label13;
        private System.Windows.Forms.CheckBox _checkBoxF13;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel14;
        private System.Windows.Forms.CheckBox _checkBoxS14;
        private System.Windows.Forms.Label _label14;
        private System.Windows.Forms.CheckBox _checkBoxF14;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel15;
        private System.Windows.Forms.CheckBox _checkBoxS15;
        private System.Windows.Forms.Label _label15;
        private System.Windows.Forms.CheckBox _checkBoxF15;
        /// <summary>
        /// Clear button, placed at the top of the control outside _panel, so it stays visible while
        /// the rows scroll.
        /// </summary>
        private System.Windows.Forms.Button _btnClear;
        /// <summary>
        /// A 1 px high light-grey label at y 25 in _panel. It draws a rule between the header table
        /// and row 1.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel19;
        private System.Windows.Forms.CheckBox _checkBoxS19;
        private System.Windows.Forms.Label _label19;
        private System.Windows.Forms.CheckBox _checkBoxF19;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel18;
        private System.Windows.Forms.CheckBox _checkBoxS18;
        private System.Windows.Forms.Label _label18;
        private System.Windows.Forms.CheckBox _checkBoxF18;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel17;
        private System.Windows.Forms.CheckBox _checkBoxS17;
        private System.Windows.Forms.Label _label17;
        private System.Windows.Forms.CheckBox _checkBoxF17;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel16;
        private System.Windows.Forms.CheckBox _checkBoxS16;
        private System.Windows.Forms.Label _label16;
        /// <summary>
        /// The row tables are spaced 25 px apart: a 22 px row plus a 3 px gap. Row n starts at y =
        /// 29 + 25 × (n − 1). For example, row 16 is at 29 + 375 = 404, and row 19 is at 479.
        /// </summary>
        private System.Windows.Forms.CheckBox _checkBoxF16;
        #endregion

        /// <summary>
        /// リソースをクリーンアップします
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合、true。アンマネージ リソースのみが破棄される場合、false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, when disposing is true, and
            // only when it has been created. On a finalizer pass, managed components are left
            // alone.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes the components that were added to it.
                components.Dispose();
            }
            // Always runs, whichever branch was taken, so the base control can release its own
            // resources and child controls.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._panel = new System.Windows.Forms.Panel();
            this._tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS19 = new System.Windows.Forms.CheckBox();
            this._label19 = new System.Windows.Forms.Label();
            this._checkBoxF19 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS18 = new System.Windows.Forms.CheckBox();
            this._label18 = new System.Windows.Forms.Label();
            this._checkBoxF18 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS17 = new System.Windows.Forms.CheckBox();
            this._label17 = new System.Windows.Forms.Label();
            this._checkBoxF17 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS16 = new System.Windows.Forms.CheckBox();
            this._label16 = new System.Windows.Forms.Label();
            this._checkBoxF16 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this._tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS15 = new System.Windows.Forms.CheckBox();
            this._label15 = new System.Windows.Forms.Label();
            this._checkBoxF15 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS14 = new System.Windows.Forms.CheckBox();
            this._label14 = new System.Windows.Forms.Label();
            this._checkBoxF14 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS13 = new System.Windows.Forms.CheckBox();
            this._label13 = new System.Windows.Forms.Label();
            this._checkBoxF13 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS12 = new System.Windows.Forms.CheckBox();
            this._label12 = new System.Windows.Forms.Label();
            this._checkBoxF12 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS11 = new System.Windows.Forms.CheckBox();
            this._label11 = new System.Windows.Forms.Label();
            this._checkBoxF11 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS10 = new System.Windows.Forms.CheckBox();
            this._label10 = new System.Windows.Forms.Label();
            this._checkBoxF10 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS9 = new System.Windows.Forms.CheckBox();
            this._label9 = new System.Windows.Forms.Label();
            this._checkBoxF9 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS8 = new System.Windows.Forms.CheckBox();
            this._label8 = new System.Windows.Forms.Label();
            this._checkBoxF8 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS7 = new System.Windows.Forms.CheckBox();
            this._label7 = new System.Windows.Forms.Label();
            this._checkBoxF7 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS6 = new System.Windows.Forms.CheckBox();
            this._label6 = new System.Windows.Forms.Label();
            this._checkBoxF6 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS5 = new System.Windows.Forms.CheckBox();
            this._label5 = new System.Windows.Forms.Label();
            this._checkBoxF5 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS4 = new System.Windows.Forms.CheckBox();
            this._label4 = new System.Windows.Forms.Label();
            this._checkBoxF4 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS3 = new System.Windows.Forms.CheckBox();
            this._label3 = new System.Windows.Forms.Label();
            this._checkBoxF3 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS2 = new System.Windows.Forms.CheckBox();
            this._label2 = new System.Windows.Forms.Label();
            this._checkBoxF2 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxS1 = new System.Windows.Forms.CheckBox();
            this._label1 = new System.Windows.Forms.Label();
            this._checkBoxF1 = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._noProblemLabel = new System.Windows.Forms.Label();
            this._problemLabel = new System.Windows.Forms.Label();
            this._ResultValue = new System.Windows.Forms.Label();
            this._motorResultL = new System.Windows.Forms.Label();
            this._btnClear = new System.Windows.Forms.Button();
            this._panel.SuspendLayout();
            this._tableLayoutPanel19.SuspendLayout();
            this._tableLayoutPanel18.SuspendLayout();
            this._tableLayoutPanel17.SuspendLayout();
            this._tableLayoutPanel16.SuspendLayout();
            this._tableLayoutPanel15.SuspendLayout();
            this._tableLayoutPanel14.SuspendLayout();
            this._tableLayoutPanel13.SuspendLayout();
            this._tableLayoutPanel12.SuspendLayout();
            this._tableLayoutPanel11.SuspendLayout();
            this._tableLayoutPanel10.SuspendLayout();
            this._tableLayoutPanel9.SuspendLayout();
            this._tableLayoutPanel8.SuspendLayout();
            this._tableLayoutPanel7.SuspendLayout();
            this._tableLayoutPanel6.SuspendLayout();
            this._tableLayoutPanel5.SuspendLayout();
            this._tableLayoutPanel4.SuspendLayout();
            this._tableLayoutPanel3.SuspendLayout();
            this._tableLayoutPanel2.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this._tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panel
            // 
            this._panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._panel.AutoScroll = true;
            this._panel.BackColor = System.Drawing.Color.White;
            this._panel.Controls.Add(this._tableLayoutPanel19);
            this._panel.Controls.Add(this._tableLayoutPanel18);
            this._panel.Controls.Add(this._tableLayoutPanel17);
            this._panel.Controls.Add(this._tableLayoutPanel16);
            this._panel.Controls.Add(this.label2);
            this._panel.Controls.Add(this._tableLayoutPanel15);
            this._panel.Controls.Add(this._tableLayoutPanel14);
            this._panel.Controls.Add(this._tableLayoutPanel13);
            this._panel.Controls.Add(this._tableLayoutPanel12);
            this._panel.Controls.Add(this._tableLayoutPanel11);
            this._panel.Controls.Add(this._tableLayoutPanel10);
            this._panel.Controls.Add(this._tableLayoutPanel9);
            this._panel.Controls.Add(this._tableLayoutPanel8);
            this._panel.Controls.Add(this._tableLayoutPanel7);
            this._panel.Controls.Add(this._tableLayoutPanel6);
            this._panel.Controls.Add(this._tableLayoutPanel5);
            this._panel.Controls.Add(this._tableLayoutPanel4);
            this._panel.Controls.Add(this._tableLayoutPanel3);
            this._panel.Controls.Add(this._tableLayoutPanel2);
            this._panel.Controls.Add(this._tableLayoutPanel1);
            this._panel.Controls.Add(this._tableLayoutPanel);
            this._panel.Location = new System.Drawing.Point(0, 25);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(862, 508);
            this._panel.TabIndex = 23;
            // 
            // _tableLayoutPanel19
            // 
            this._tableLayoutPanel19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel19.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel19.ColumnCount = 3;
            this._tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel19.Controls.Add(this._checkBoxS19, 2, 0);
            this._tableLayoutPanel19.Controls.Add(this._label19, 0, 0);
            this._tableLayoutPanel19.Controls.Add(this._checkBoxF19, 1, 0);
            this._tableLayoutPanel19.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel19.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel19.Location = new System.Drawing.Point(11, 479);
            this._tableLayoutPanel19.Name = "_tableLayoutPanel19";
            this._tableLayoutPanel19.RowCount = 1;
            this._tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel19.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel19.TabIndex = 62;
            // 
            // _checkBoxS19
            // 
            this._checkBoxS19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS19.AutoSize = true;
            this._checkBoxS19.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS19.Name = "_checkBoxS19";
            this._checkBoxS19.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS19.TabIndex = 1;
            this._checkBoxS19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS19.UseVisualStyleBackColor = true;
            this._checkBoxS19.CheckedChanged += new System.EventHandler(this._checkBoxS19_CheckedChanged);
            // 
            // _label19
            // 
            this._label19.AutoSize = true;
            this._label19.Cursor = System.Windows.Forms.Cursors.Default;
            this._label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label19.Location = new System.Drawing.Point(3, 0);
            this._label19.Name = "_label19";
            this._label19.Size = new System.Drawing.Size(631, 22);
            this._label19.TabIndex = 218;
            this._label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF19
            // 
            this._checkBoxF19.AutoSize = true;
            this._checkBoxF19.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF19.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF19.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF19.Name = "_checkBoxF19";
            this._checkBoxF19.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF19.TabIndex = 0;
            this._checkBoxF19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF19.UseVisualStyleBackColor = true;
            this._checkBoxF19.CheckedChanged += new System.EventHandler(this._checkBoxF19_CheckedChanged);
            // 
            // _tableLayoutPanel18
            // 
            this._tableLayoutPanel18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel18.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel18.ColumnCount = 3;
            this._tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel18.Controls.Add(this._checkBoxS18, 2, 0);
            this._tableLayoutPanel18.Controls.Add(this._label18, 0, 0);
            this._tableLayoutPanel18.Controls.Add(this._checkBoxF18, 1, 0);
            this._tableLayoutPanel18.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel18.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel18.Location = new System.Drawing.Point(11, 454);
            this._tableLayoutPanel18.Name = "_tableLayoutPanel18";
            this._tableLayoutPanel18.RowCount = 1;
            this._tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel18.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel18.TabIndex = 61;
            // 
            // _checkBoxS18
            // 
            this._checkBoxS18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS18.AutoSize = true;
            this._checkBoxS18.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS18.Name = "_checkBoxS18";
            this._checkBoxS18.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS18.TabIndex = 1;
            this._checkBoxS18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS18.UseVisualStyleBackColor = true;
            this._checkBoxS18.CheckedChanged += new System.EventHandler(this._checkBoxS18_CheckedChanged);
            // 
            // _label18
            // 
            this._label18.AutoSize = true;
            this._label18.Cursor = System.Windows.Forms.Cursors.Default;
            this._label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label18.Location = new System.Drawing.Point(3, 0);
            this._label18.Name = "_label18";
            this._label18.Size = new System.Drawing.Size(631, 22);
            this._label18.TabIndex = 218;
            this._label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF18
            // 
            this._checkBoxF18.AutoSize = true;
            this._checkBoxF18.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF18.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF18.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF18.Name = "_checkBoxF18";
            this._checkBoxF18.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF18.TabIndex = 0;
            this._checkBoxF18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF18.UseVisualStyleBackColor = true;
            this._checkBoxF18.CheckedChanged += new System.EventHandler(this._checkBoxF18_CheckedChanged);
            // 
            // _tableLayoutPanel17
            // 
            this._tableLayoutPanel17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel17.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel17.ColumnCount = 3;
            this._tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel17.Controls.Add(this._checkBoxS17, 2, 0);
            this._tableLayoutPanel17.Controls.Add(this._label17, 0, 0);
            this._tableLayoutPanel17.Controls.Add(this._checkBoxF17, 1, 0);
            this._tableLayoutPanel17.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel17.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel17.Location = new System.Drawing.Point(11, 429);
            this._tableLayoutPanel17.Name = "_tableLayoutPanel17";
            this._tableLayoutPanel17.RowCount = 1;
            this._tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel17.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel17.TabIndex = 60;
            // 
            // _checkBoxS17
            // 
            this._checkBoxS17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS17.AutoSize = true;
            this._checkBoxS17.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS17.Name = "_checkBoxS17";
            this._checkBoxS17.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS17.TabIndex = 1;
            this._checkBoxS17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS17.UseVisualStyleBackColor = true;
            this._checkBoxS17.CheckedChanged += new System.EventHandler(this._checkBoxS17_CheckedChanged);
            // 
            // _label17
            // 
            this._label17.AutoSize = true;
            this._label17.Cursor = System.Windows.Forms.Cursors.Default;
            this._label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label17.Location = new System.Drawing.Point(3, 0);
            this._label17.Name = "_label17";
            this._label17.Size = new System.Drawing.Size(631, 22);
            this._label17.TabIndex = 218;
            this._label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF17
            // 
            this._checkBoxF17.AutoSize = true;
            this._checkBoxF17.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF17.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF17.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF17.Name = "_checkBoxF17";
            this._checkBoxF17.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF17.TabIndex = 0;
            this._checkBoxF17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF17.UseVisualStyleBackColor = true;
            this._checkBoxF17.CheckedChanged += new System.EventHandler(this._checkBoxF17_CheckedChanged);
            // 
            // _tableLayoutPanel16
            // 
            this._tableLayoutPanel16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel16.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel16.ColumnCount = 3;
            this._tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel16.Controls.Add(this._checkBoxS16, 2, 0);
            this._tableLayoutPanel16.Controls.Add(this._label16, 0, 0);
            this._tableLayoutPanel16.Controls.Add(this._checkBoxF16, 1, 0);
            this._tableLayoutPanel16.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel16.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel16.Location = new System.Drawing.Point(11, 404);
            this._tableLayoutPanel16.Name = "_tableLayoutPanel16";
            this._tableLayoutPanel16.RowCount = 1;
            this._tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel16.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel16.TabIndex = 59;
            // 
            // _checkBoxS16
            // 
            this._checkBoxS16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS16.AutoSize = true;
            this._checkBoxS16.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS16.Name = "_checkBoxS16";
            this._checkBoxS16.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS16.TabIndex = 1;
            this._checkBoxS16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS16.UseVisualStyleBackColor = true;
            this._checkBoxS16.CheckedChanged += new System.EventHandler(this._checkBoxS16_CheckedChanged);
            // 
            // _label16
            // 
            this._label16.AutoSize = true;
            this._label16.Cursor = System.Windows.Forms.Cursors.Default;
            this._label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label16.Location = new System.Drawing.Point(3, 0);
            this._label16.Name = "_label16";
            this._label16.Size = new System.Drawing.Size(631, 22);
            this._label16.TabIndex = 218;
            this._label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF16
            // 
            this._checkBoxF16.AutoSize = true;
            this._checkBoxF16.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF16.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF16.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF16.Name = "_checkBoxF16";
            this._checkBoxF16.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF16.TabIndex = 0;
            this._checkBoxF16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF16.UseVisualStyleBackColor = true;
            this._checkBoxF16.CheckedChanged += new System.EventHandler(this._checkBoxF16_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(11, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(837, 1);
            this.label2.TabIndex = 58;
            // 
            // _tableLayoutPanel15
            // 
            this._tableLayoutPanel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel15.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel15.ColumnCount = 3;
            this._tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel15.Controls.Add(this._checkBoxS15, 2, 0);
            this._tableLayoutPanel15.Controls.Add(this._label15, 0, 0);
            this._tableLayoutPanel15.Controls.Add(this._checkBoxF15, 1, 0);
            this._tableLayoutPanel15.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel15.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel15.Location = new System.Drawing.Point(11, 379);
            this._tableLayoutPanel15.Name = "_tableLayoutPanel15";
            this._tableLayoutPanel15.RowCount = 1;
            this._tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel15.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel15.TabIndex = 47;
            // 
            // _checkBoxS15
            // 
            this._checkBoxS15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS15.AutoSize = true;
            this._checkBoxS15.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS15.Name = "_checkBoxS15";
            this._checkBoxS15.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS15.TabIndex = 1;
            this._checkBoxS15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS15.UseVisualStyleBackColor = true;
            this._checkBoxS15.CheckedChanged += new System.EventHandler(this._checkBoxS15_CheckedChanged);
            // 
            // _label15
            // 
            this._label15.AutoSize = true;
            this._label15.Cursor = System.Windows.Forms.Cursors.Default;
            this._label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label15.Location = new System.Drawing.Point(3, 0);
            this._label15.Name = "_label15";
            this._label15.Size = new System.Drawing.Size(631, 22);
            this._label15.TabIndex = 218;
            this._label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF15
            // 
            this._checkBoxF15.AutoSize = true;
            this._checkBoxF15.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF15.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF15.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF15.Name = "_checkBoxF15";
            this._checkBoxF15.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF15.TabIndex = 0;
            this._checkBoxF15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF15.UseVisualStyleBackColor = true;
            this._checkBoxF15.CheckedChanged += new System.EventHandler(this._checkBoxF15_CheckedChanged);
            // 
            // _tableLayoutPanel14
            // 
            this._tableLayoutPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel14.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel14.ColumnCount = 3;
            this._tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel14.Controls.Add(this._checkBoxS14, 2, 0);
            this._tableLayoutPanel14.Controls.Add(this._label14, 0, 0);
            this._tableLayoutPanel14.Controls.Add(this._checkBoxF14, 1, 0);
            this._tableLayoutPanel14.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel14.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel14.Location = new System.Drawing.Point(11, 354);
            this._tableLayoutPanel14.Name = "_tableLayoutPanel14";
            this._tableLayoutPanel14.RowCount = 1;
            this._tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel14.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel14.TabIndex = 45;
            // 
            // _checkBoxS14
            // 
            this._checkBoxS14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS14.AutoSize = true;
            this._checkBoxS14.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS14.Name = "_checkBoxS14";
            this._checkBoxS14.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS14.TabIndex = 1;
            this._checkBoxS14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS14.UseVisualStyleBackColor = true;
            this._checkBoxS14.CheckedChanged += new System.EventHandler(this._checkBoxS14_CheckedChanged);
            // 
            // _label14
            // 
            this._label14.AutoSize = true;
            this._label14.Cursor = System.Windows.Forms.Cursors.Default;
            this._label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label14.Location = new System.Drawing.Point(3, 0);
            this._label14.Name = "_label14";
            this._label14.Size = new System.Drawing.Size(631, 22);
            this._label14.TabIndex = 218;
            this._label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF14
            // 
            this._checkBoxF14.AutoSize = true;
            this._checkBoxF14.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF14.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF14.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF14.Name = "_checkBoxF14";
            this._checkBoxF14.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF14.TabIndex = 0;
            this._checkBoxF14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF14.UseVisualStyleBackColor = true;
            this._checkBoxF14.CheckedChanged += new System.EventHandler(this._checkBoxF14_CheckedChanged);
            // 
            // _tableLayoutPanel13
            // 
            this._tableLayoutPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel13.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel13.ColumnCount = 3;
            this._tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel13.Controls.Add(this._checkBoxS13, 2, 0);
            this._tableLayoutPanel13.Controls.Add(this._label13, 0, 0);
            this._tableLayoutPanel13.Controls.Add(this._checkBoxF13, 1, 0);
            this._tableLayoutPanel13.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel13.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel13.Location = new System.Drawing.Point(11, 329);
            this._tableLayoutPanel13.Name = "_tableLayoutPanel13";
            this._tableLayoutPanel13.RowCount = 1;
            this._tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel13.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel13.TabIndex = 43;
            // 
            // _checkBoxS13
            // 
            this._checkBoxS13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS13.AutoSize = true;
            this._checkBoxS13.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS13.Name = "_checkBoxS13";
            this._checkBoxS13.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS13.TabIndex = 1;
            this._checkBoxS13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS13.UseVisualStyleBackColor = true;
            this._checkBoxS13.CheckedChanged += new System.EventHandler(this._checkBoxS13_CheckedChanged);
            // 
            // _label13
            // 
            this._label13.AutoSize = true;
            this._label13.Cursor = System.Windows.Forms.Cursors.Default;
            this._label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label13.Location = new System.Drawing.Point(3, 0);
            this._label13.Name = "_label13";
            this._label13.Size = new System.Drawing.Size(631, 22);
            this._label13.TabIndex = 218;
            this._label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF13
            // 
            this._checkBoxF13.AutoSize = true;
            this._checkBoxF13.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF13.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF13.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF13.Name = "_checkBoxF13";
            this._checkBoxF13.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF13.TabIndex = 0;
            this._checkBoxF13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF13.UseVisualStyleBackColor = true;
            this._checkBoxF13.CheckedChanged += new System.EventHandler(this._checkBoxF13_CheckedChanged);
            // 
            // _tableLayoutPanel12
            // 
            this._tableLayoutPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel12.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel12.ColumnCount = 3;
            this._tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel12.Controls.Add(this._checkBoxS12, 2, 0);
            this._tableLayoutPanel12.Controls.Add(this._label12, 0, 0);
            this._tableLayoutPanel12.Controls.Add(this._checkBoxF12, 1, 0);
            this._tableLayoutPanel12.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel12.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel12.Location = new System.Drawing.Point(11, 304);
            this._tableLayoutPanel12.Name = "_tableLayoutPanel12";
            this._tableLayoutPanel12.RowCount = 1;
            this._tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel12.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel12.TabIndex = 41;
            // 
            // _checkBoxS12
            // 
            this._checkBoxS12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS12.AutoSize = true;
            this._checkBoxS12.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS12.Name = "_checkBoxS12";
            this._checkBoxS12.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS12.TabIndex = 1;
            this._checkBoxS12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS12.UseVisualStyleBackColor = true;
            this._checkBoxS12.CheckedChanged += new System.EventHandler(this._checkBoxS12_CheckedChanged);
            // 
            // _label12
            // 
            this._label12.AutoSize = true;
            this._label12.Cursor = System.Windows.Forms.Cursors.Default;
            this._label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label12.Location = new System.Drawing.Point(3, 0);
            this._label12.Name = "_label12";
            this._label12.Size = new System.Drawing.Size(631, 22);
            this._label12.TabIndex = 218;
            this._label12.Text = "アシスト動作に異常がない";
            this._label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF12
            // 
            this._checkBoxF12.AutoSize = true;
            this._checkBoxF12.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF12.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF12.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF12.Name = "_checkBoxF12";
            this._checkBoxF12.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF12.TabIndex = 0;
            this._checkBoxF12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF12.UseVisualStyleBackColor = true;
            this._checkBoxF12.CheckedChanged += new System.EventHandler(this._checkBoxF12_CheckedChanged);
            // 
            // _tableLayoutPanel11
            // 
            this._tableLayoutPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel11.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel11.ColumnCount = 3;
            this._tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel11.Controls.Add(this._checkBoxS11, 2, 0);
            this._tableLayoutPanel11.Controls.Add(this._label11, 0, 0);
            this._tableLayoutPanel11.Controls.Add(this._checkBoxF11, 1, 0);
            this._tableLayoutPanel11.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel11.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel11.Location = new System.Drawing.Point(11, 279);
            this._tableLayoutPanel11.Name = "_tableLayoutPanel11";
            this._tableLayoutPanel11.RowCount = 1;
            this._tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel11.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel11.TabIndex = 39;
            // 
            // _checkBoxS11
            // 
            this._checkBoxS11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS11.AutoSize = true;
            this._checkBoxS11.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS11.Name = "_checkBoxS11";
            this._checkBoxS11.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS11.TabIndex = 1;
            this._checkBoxS11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS11.UseVisualStyleBackColor = true;
            this._checkBoxS11.CheckedChanged += new System.EventHandler(this._checkBoxS11_CheckedChanged);
            // 
            // _label11
            // 
            this._label11.AutoSize = true;
            this._label11.Cursor = System.Windows.Forms.Cursors.Default;
            this._label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label11.Location = new System.Drawing.Point(3, 0);
            this._label11.Name = "_label11";
            this._label11.Size = new System.Drawing.Size(631, 22);
            this._label11.TabIndex = 218;
            this._label11.Text = "DDスイッチ動作に異常がない";
            this._label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF11
            // 
            this._checkBoxF11.AutoSize = true;
            this._checkBoxF11.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF11.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF11.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF11.Name = "_checkBoxF11";
            this._checkBoxF11.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF11.TabIndex = 0;
            this._checkBoxF11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF11.UseVisualStyleBackColor = true;
            this._checkBoxF11.CheckedChanged += new System.EventHandler(this._checkBoxF11_CheckedChanged);
            // 
            // _tableLayoutPanel10
            // 
            this._tableLayoutPanel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel10.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel10.ColumnCount = 3;
            this._tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel10.Controls.Add(this._checkBoxS10, 2, 0);
            this._tableLayoutPanel10.Controls.Add(this._label10, 0, 0);
            this._tableLayoutPanel10.Controls.Add(this._checkBoxF10, 1, 0);
            this._tableLayoutPanel10.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel10.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel10.Location = new System.Drawing.Point(11, 254);
            this._tableLayoutPanel10.Name = "_tableLayoutPanel10";
            this._tableLayoutPanel10.RowCount = 1;
            this._tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel10.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel10.TabIndex = 37;
            // 
            // _checkBoxS10
            // 
            this._checkBoxS10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS10.AutoSize = true;
            this._checkBoxS10.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS10.Name = "_checkBoxS10";
            this._checkBoxS10.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS10.TabIndex = 1;
            this._checkBoxS10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS10.UseVisualStyleBackColor = true;
            this._checkBoxS10.CheckedChanged += new System.EventHandler(this._checkBoxS10_CheckedChanged);
            // 
            // _label10
            // 
            this._label10.AutoSize = true;
            this._label10.Cursor = System.Windows.Forms.Cursors.Default;
            this._label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label10.Location = new System.Drawing.Point(3, 0);
            this._label10.Name = "_label10";
            this._label10.Size = new System.Drawing.Size(631, 22);
            this._label10.TabIndex = 218;
            this._label10.Text = "アシストモード切替に異常がない";
            this._label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF10
            // 
            this._checkBoxF10.AutoSize = true;
            this._checkBoxF10.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF10.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF10.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF10.Name = "_checkBoxF10";
            this._checkBoxF10.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF10.TabIndex = 0;
            this._checkBoxF10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF10.UseVisualStyleBackColor = true;
            this._checkBoxF10.CheckedChanged += new System.EventHandler(this._checkBoxF10_CheckedChanged);
            // 
            // _tableLayoutPanel9
            // 
            this._tableLayoutPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel9.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel9.ColumnCount = 3;
            this._tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel9.Controls.Add(this._checkBoxS9, 2, 0);
            this._tableLayoutPanel9.Controls.Add(this._label9, 0, 0);
            this._tableLayoutPanel9.Controls.Add(this._checkBoxF9, 1, 0);
            this._tableLayoutPanel9.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel9.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel9.Location = new System.Drawing.Point(11, 229);
            this._tableLayoutPanel9.Name = "_tableLayoutPanel9";
            this._tableLayoutPanel9.RowCount = 1;
            this._tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel9.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel9.TabIndex = 35;
            // 
            // _checkBoxS9
            // 
            this._checkBoxS9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS9.AutoSize = true;
            this._checkBoxS9.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS9.Name = "_checkBoxS9";
            this._checkBoxS9.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS9.TabIndex = 1;
            this._checkBoxS9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS9.UseVisualStyleBackColor = true;
            this._checkBoxS9.CheckedChanged += new System.EventHandler(this._checkBoxS9_CheckedChanged);
            // 
            // _label9
            // 
            this._label9.AutoSize = true;
            this._label9.Cursor = System.Windows.Forms.Cursors.Default;
            this._label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label9.Location = new System.Drawing.Point(3, 0);
            this._label9.Name = "_label9";
            this._label9.Size = new System.Drawing.Size(631, 22);
            this._label9.TabIndex = 218;
            this._label9.Text = "残量表示に異常がない";
            this._label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF9
            // 
            this._checkBoxF9.AutoSize = true;
            this._checkBoxF9.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF9.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF9.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF9.Name = "_checkBoxF9";
            this._checkBoxF9.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF9.TabIndex = 0;
            this._checkBoxF9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF9.UseVisualStyleBackColor = true;
            this._checkBoxF9.CheckedChanged += new System.EventHandler(this._checkBoxF9_CheckedChanged);
            // 
            // _tableLayoutPanel8
            // 
            this._tableLayoutPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel8.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel8.ColumnCount = 3;
            this._tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel8.Controls.Add(this._checkBoxS8, 2, 0);
            this._tableLayoutPanel8.Controls.Add(this._label8, 0, 0);
            this._tableLayoutPanel8.Controls.Add(this._checkBoxF8, 1, 0);
            this._tableLayoutPanel8.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel8.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel8.Location = new System.Drawing.Point(11, 204);
            this._tableLayoutPanel8.Name = "_tableLayoutPanel8";
            this._tableLayoutPanel8.RowCount = 1;
            this._tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel8.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel8.TabIndex = 33;
            // 
            // _checkBoxS8
            // 
            this._checkBoxS8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS8.AutoSize = true;
            this._checkBoxS8.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS8.Name = "_checkBoxS8";
            this._checkBoxS8.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS8.TabIndex = 1;
            this._checkBoxS8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS8.UseVisualStyleBackColor = true;
            this._checkBoxS8.CheckedChanged += new System.EventHandler(this._checkBoxS8_CheckedChanged);
            // 
            // _label8
            // 
            this._label8.AutoSize = true;
            this._label8.Cursor = System.Windows.Forms.Cursors.Default;
            this._label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label8.Location = new System.Drawing.Point(3, 0);
            this._label8.Name = "_label8";
            this._label8.Size = new System.Drawing.Size(631, 22);
            this._label8.TabIndex = 218;
            this._label8.Text = "電源を入れなおしてエラー表示が継続しない";
            this._label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF8
            // 
            this._checkBoxF8.AutoSize = true;
            this._checkBoxF8.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF8.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF8.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF8.Name = "_checkBoxF8";
            this._checkBoxF8.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF8.TabIndex = 0;
            this._checkBoxF8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF8.UseVisualStyleBackColor = true;
            this._checkBoxF8.CheckedChanged += new System.EventHandler(this._checkBoxF8_CheckedChanged);
            // 
            // _tableLayoutPanel7
            // 
            this._tableLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel7.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel7.ColumnCount = 3;
            this._tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel7.Controls.Add(this._checkBoxS7, 2, 0);
            this._tableLayoutPanel7.Controls.Add(this._label7, 0, 0);
            this._tableLayoutPanel7.Controls.Add(this._checkBoxF7, 1, 0);
            this._tableLayoutPanel7.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel7.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel7.Location = new System.Drawing.Point(11, 179);
            this._tableLayoutPanel7.Name = "_tableLayoutPanel7";
            this._tableLayoutPanel7.RowCount = 1;
            this._tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel7.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel7.TabIndex = 31;
            // 
            // _checkBoxS7
            // 
            this._checkBoxS7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS7.AutoSize = true;
            this._checkBoxS7.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS7.Name = "_checkBoxS7";
            this._checkBoxS7.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS7.TabIndex = 1;
            this._checkBoxS7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS7.UseVisualStyleBackColor = true;
            this._checkBoxS7.CheckedChanged += new System.EventHandler(this._checkBoxS7_CheckedChanged);
            // 
            // _label7
            // 
            this._label7.AutoSize = true;
            this._label7.Cursor = System.Windows.Forms.Cursors.Default;
            this._label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label7.Location = new System.Drawing.Point(3, 0);
            this._label7.Name = "_label7";
            this._label7.Size = new System.Drawing.Size(631, 22);
            this._label7.TabIndex = 218;
            this._label7.Text = "手元スイッチを使って電源On/Offができる";
            this._label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF7
            // 
            this._checkBoxF7.AutoSize = true;
            this._checkBoxF7.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF7.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF7.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF7.Name = "_checkBoxF7";
            this._checkBoxF7.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF7.TabIndex = 0;
            this._checkBoxF7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF7.UseVisualStyleBackColor = true;
            this._checkBoxF7.CheckedChanged += new System.EventHandler(this._checkBoxF7_CheckedChanged);
            // 
            // _tableLayoutPanel6
            // 
            this._tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel6.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel6.ColumnCount = 3;
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel6.Controls.Add(this._checkBoxS6, 2, 0);
            this._tableLayoutPanel6.Controls.Add(this._label6, 0, 0);
            this._tableLayoutPanel6.Controls.Add(this._checkBoxF6, 1, 0);
            this._tableLayoutPanel6.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel6.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel6.Location = new System.Drawing.Point(11, 154);
            this._tableLayoutPanel6.Name = "_tableLayoutPanel6";
            this._tableLayoutPanel6.RowCount = 1;
            this._tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel6.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel6.TabIndex = 29;
            // 
            // _checkBoxS6
            // 
            this._checkBoxS6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS6.AutoSize = true;
            this._checkBoxS6.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS6.Name = "_checkBoxS6";
            this._checkBoxS6.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS6.TabIndex = 1;
            this._checkBoxS6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS6.UseVisualStyleBackColor = true;
            this._checkBoxS6.CheckedChanged += new System.EventHandler(this._checkBoxS6_CheckedChanged);
            // 
            // _label6
            // 
            this._label6.AutoSize = true;
            this._label6.Cursor = System.Windows.Forms.Cursors.Default;
            this._label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label6.Location = new System.Drawing.Point(3, 0);
            this._label6.Name = "_label6";
            this._label6.Size = new System.Drawing.Size(631, 22);
            this._label6.TabIndex = 218;
            this._label6.Text = "モータシャフトのクラッチが固着していない";
            this._label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF6
            // 
            this._checkBoxF6.AutoSize = true;
            this._checkBoxF6.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF6.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF6.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF6.Name = "_checkBoxF6";
            this._checkBoxF6.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF6.TabIndex = 0;
            this._checkBoxF6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF6.UseVisualStyleBackColor = true;
            this._checkBoxF6.CheckedChanged += new System.EventHandler(this._checkBoxF6_CheckedChanged);
            // 
            // _tableLayoutPanel5
            // 
            this._tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel5.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel5.ColumnCount = 3;
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel5.Controls.Add(this._checkBoxS5, 2, 0);
            this._tableLayoutPanel5.Controls.Add(this._label5, 0, 0);
            this._tableLayoutPanel5.Controls.Add(this._checkBoxF5, 1, 0);
            this._tableLayoutPanel5.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel5.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel5.Location = new System.Drawing.Point(11, 129);
            this._tableLayoutPanel5.Name = "_tableLayoutPanel5";
            this._tableLayoutPanel5.RowCount = 1;
            this._tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel5.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel5.TabIndex = 27;
            // 
            // _checkBoxS5
            // 
            this._checkBoxS5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS5.AutoSize = true;
            this._checkBoxS5.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS5.Name = "_checkBoxS5";
            this._checkBoxS5.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS5.TabIndex = 1;
            this._checkBoxS5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS5.UseVisualStyleBackColor = true;
            this._checkBoxS5.CheckedChanged += new System.EventHandler(this._checkBoxS5_CheckedChanged);
            // 
            // _label5
            // 
            this._label5.AutoSize = true;
            this._label5.Cursor = System.Windows.Forms.Cursors.Default;
            this._label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label5.Location = new System.Drawing.Point(3, 0);
            this._label5.Name = "_label5";
            this._label5.Size = new System.Drawing.Size(631, 22);
            this._label5.TabIndex = 218;
            this._label5.Text = "ライトの点灯/消灯に異常がない";
            this._label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF5
            // 
            this._checkBoxF5.AutoSize = true;
            this._checkBoxF5.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF5.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF5.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF5.Name = "_checkBoxF5";
            this._checkBoxF5.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF5.TabIndex = 0;
            this._checkBoxF5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF5.UseVisualStyleBackColor = true;
            this._checkBoxF5.CheckedChanged += new System.EventHandler(this._checkBoxF5_CheckedChanged);
            // 
            // _tableLayoutPanel4
            // 
            this._tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel4.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel4.ColumnCount = 3;
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel4.Controls.Add(this._checkBoxS4, 2, 0);
            this._tableLayoutPanel4.Controls.Add(this._label4, 0, 0);
            this._tableLayoutPanel4.Controls.Add(this._checkBoxF4, 1, 0);
            this._tableLayoutPanel4.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel4.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel4.Location = new System.Drawing.Point(11, 104);
            this._tableLayoutPanel4.Name = "_tableLayoutPanel4";
            this._tableLayoutPanel4.RowCount = 1;
            this._tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel4.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel4.TabIndex = 25;
            // 
            // _checkBoxS4
            // 
            this._checkBoxS4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS4.AutoSize = true;
            this._checkBoxS4.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS4.Name = "_checkBoxS4";
            this._checkBoxS4.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS4.TabIndex = 1;
            this._checkBoxS4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS4.UseVisualStyleBackColor = true;
            this._checkBoxS4.CheckedChanged += new System.EventHandler(this._checkBoxS4_CheckedChanged);
            // 
            // _label4
            // 
            this._label4.AutoSize = true;
            this._label4.Cursor = System.Windows.Forms.Cursors.Default;
            this._label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label4.Location = new System.Drawing.Point(3, 0);
            this._label4.Name = "_label4";
            this._label4.Size = new System.Drawing.Size(631, 22);
            this._label4.TabIndex = 218;
            this._label4.Text = "配線に異常がない";
            this._label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF4
            // 
            this._checkBoxF4.AutoSize = true;
            this._checkBoxF4.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF4.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF4.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF4.Name = "_checkBoxF4";
            this._checkBoxF4.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF4.TabIndex = 0;
            this._checkBoxF4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF4.UseVisualStyleBackColor = true;
            this._checkBoxF4.CheckedChanged += new System.EventHandler(this._checkBoxF4_CheckedChanged);
            // 
            // _tableLayoutPanel3
            // 
            this._tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel3.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel3.ColumnCount = 3;
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel3.Controls.Add(this._checkBoxS3, 2, 0);
            this._tableLayoutPanel3.Controls.Add(this._label3, 0, 0);
            this._tableLayoutPanel3.Controls.Add(this._checkBoxF3, 1, 0);
            this._tableLayoutPanel3.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel3.Location = new System.Drawing.Point(11, 79);
            this._tableLayoutPanel3.Name = "_tableLayoutPanel3";
            this._tableLayoutPanel3.RowCount = 1;
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel3.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel3.TabIndex = 23;
            // 
            // _checkBoxS3
            // 
            this._checkBoxS3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS3.AutoSize = true;
            this._checkBoxS3.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS3.Name = "_checkBoxS3";
            this._checkBoxS3.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS3.TabIndex = 1;
            this._checkBoxS3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS3.UseVisualStyleBackColor = true;
            this._checkBoxS3.CheckedChanged += new System.EventHandler(this._checkBoxS3_CheckedChanged);
            // 
            // _label3
            // 
            this._label3.AutoSize = true;
            this._label3.Cursor = System.Windows.Forms.Cursors.Default;
            this._label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label3.Location = new System.Drawing.Point(3, 0);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(631, 22);
            this._label3.TabIndex = 218;
            this._label3.Text = "外装(大きな衝突後がないこと)";
            this._label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF3
            // 
            this._checkBoxF3.AutoSize = true;
            this._checkBoxF3.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF3.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF3.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF3.Name = "_checkBoxF3";
            this._checkBoxF3.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF3.TabIndex = 0;
            this._checkBoxF3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF3.UseVisualStyleBackColor = true;
            this._checkBoxF3.CheckedChanged += new System.EventHandler(this._checkBoxF3_CheckedChanged);
            // 
            // _tableLayoutPanel2
            // 
            this._tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel2.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel2.ColumnCount = 3;
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel2.Controls.Add(this._checkBoxS2, 2, 0);
            this._tableLayoutPanel2.Controls.Add(this._label2, 0, 0);
            this._tableLayoutPanel2.Controls.Add(this._checkBoxF2, 1, 0);
            this._tableLayoutPanel2.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel2.Location = new System.Drawing.Point(11, 54);
            this._tableLayoutPanel2.Name = "_tableLayoutPanel2";
            this._tableLayoutPanel2.RowCount = 1;
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel2.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel2.TabIndex = 21;
            // 
            // _checkBoxS2
            // 
            this._checkBoxS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS2.AutoSize = true;
            this._checkBoxS2.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS2.Name = "_checkBoxS2";
            this._checkBoxS2.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS2.TabIndex = 1;
            this._checkBoxS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS2.UseVisualStyleBackColor = true;
            this._checkBoxS2.CheckedChanged += new System.EventHandler(this._checkBoxS2_CheckedChanged);
            // 
            // _label2
            // 
            this._label2.AutoSize = true;
            this._label2.Cursor = System.Windows.Forms.Cursors.Default;
            this._label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label2.Location = new System.Drawing.Point(3, 0);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(631, 22);
            this._label2.TabIndex = 218;
            this._label2.Text = "改造・分解の形跡がないこと";
            this._label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF2
            // 
            this._checkBoxF2.AutoSize = true;
            this._checkBoxF2.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF2.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF2.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF2.Name = "_checkBoxF2";
            this._checkBoxF2.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF2.TabIndex = 0;
            this._checkBoxF2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF2.UseVisualStyleBackColor = true;
            this._checkBoxF2.CheckedChanged += new System.EventHandler(this._checkBoxF2_CheckedChanged);
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.LightGray;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel1.Controls.Add(this._checkBoxS1, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._label1, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._checkBoxF1, 1, 0);
            this._tableLayoutPanel1.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new System.Drawing.Point(11, 29);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.RowCount = 1;
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._tableLayoutPanel1.Size = new System.Drawing.Size(837, 22);
            this._tableLayoutPanel1.TabIndex = 19;
            // 
            // _checkBoxS1
            // 
            this._checkBoxS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this._checkBoxS1.AutoSize = true;
            this._checkBoxS1.Location = new System.Drawing.Point(767, 3);
            this._checkBoxS1.Name = "_checkBoxS1";
            this._checkBoxS1.Size = new System.Drawing.Size(15, 16);
            this._checkBoxS1.TabIndex = 1;
            this._checkBoxS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxS1.UseVisualStyleBackColor = true;
            this._checkBoxS1.CheckedChanged += new System.EventHandler(this._checkBoxS1_CheckedChanged);
            // 
            // _label1
            // 
            this._label1.AutoSize = true;
            this._label1.Cursor = System.Windows.Forms.Cursors.Default;
            this._label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._label1.Location = new System.Drawing.Point(3, 0);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(631, 22);
            this._label1.TabIndex = 218;
            this._label1.Text = "生産から30ヶ月以内であること";
            this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxF1
            // 
            this._checkBoxF1.AutoSize = true;
            this._checkBoxF1.Dock = System.Windows.Forms.DockStyle.Left;
            this._checkBoxF1.Location = new System.Drawing.Point(645, 3);
            this._checkBoxF1.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this._checkBoxF1.Name = "_checkBoxF1";
            this._checkBoxF1.Size = new System.Drawing.Size(15, 16);
            this._checkBoxF1.TabIndex = 0;
            this._checkBoxF1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBoxF1.UseVisualStyleBackColor = true;
            this._checkBoxF1.CheckedChanged += new System.EventHandler(this._checkBoxF1_CheckedChanged);
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this._tableLayoutPanel.Controls.Add(this._noProblemLabel, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._problemLabel, 2, 0);
            this._tableLayoutPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this._tableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel.Location = new System.Drawing.Point(11, 1);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 1;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(837, 23);
            this._tableLayoutPanel.TabIndex = 18;
            // 
            // _noProblemLabel
            // 
            this._noProblemLabel.AutoSize = true;
            this._noProblemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._noProblemLabel.Location = new System.Drawing.Point(587, 0);
            this._noProblemLabel.Margin = new System.Windows.Forms.Padding(0);
            this._noProblemLabel.Name = "_noProblemLabel";
            this._noProblemLabel.Size = new System.Drawing.Size(125, 24);
            this._noProblemLabel.TabIndex = 45;
            this._noProblemLabel.Text = "問題なし";
            this._noProblemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _problemLabel
            // 
            this._problemLabel.AutoSize = true;
            this._problemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._problemLabel.Location = new System.Drawing.Point(712, 0);
            this._problemLabel.Margin = new System.Windows.Forms.Padding(0);
            this._problemLabel.Name = "_problemLabel";
            this._problemLabel.Size = new System.Drawing.Size(125, 24);
            this._problemLabel.TabIndex = 44;
            this._problemLabel.Text = "問題あり";
            this._problemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ResultValue
            // 
            this._ResultValue.AutoSize = true;
            this._ResultValue.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._ResultValue.Location = new System.Drawing.Point(170, 3);
            this._ResultValue.Name = "_ResultValue";
            this._ResultValue.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this._ResultValue.Size = new System.Drawing.Size(44, 16);
            this._ResultValue.TabIndex = 22;
            this._ResultValue.Text = "未判定";
            // 
            // _motorResultL
            // 
            this._motorResultL.AutoSize = true;
            this._motorResultL.ForeColor = System.Drawing.Color.Navy;
            this._motorResultL.Location = new System.Drawing.Point(10, 5);
            this._motorResultL.Name = "_motorResultL";
            this._motorResultL.Size = new System.Drawing.Size(32, 12);
            this._motorResultL.TabIndex = 21;
            this._motorResultL.Text = "モータ";
            // 
            // _btnClear
            // 
            this._btnClear.Location = new System.Drawing.Point(514, 0);
            this._btnClear.Name = "_btnClear";
            this._btnClear.Size = new System.Drawing.Size(110, 25);
            this._btnClear.TabIndex = 0;
            this._btnClear.Text = "クリア";
            this._btnClear.UseVisualStyleBackColor = true;
            this._btnClear.Click += new System.EventHandler(this._btnClear_Click);
            // 
            // MotorCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._btnClear);
            this.Controls.Add(this._panel);
            this.Controls.Add(this._ResultValue);
            this.Controls.Add(this._motorResultL);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorCheck";
            this.Size = new System.Drawing.Size(862, 532);
            this.Load += new System.EventHandler(this.MotorCheck_Load);
            this._panel.ResumeLayout(false);
            this._tableLayoutPanel19.ResumeLayout(false);
            this._tableLayoutPanel19.PerformLayout();
            this._tableLayoutPanel18.ResumeLayout(false);
            this._tableLayoutPanel18.PerformLayout();
            this._tableLayoutPanel17.ResumeLayout(false);
            this._tableLayoutPanel17.PerformLayout();
            this._tableLayoutPanel16.ResumeLayout(false);
            this._tableLayoutPanel16.PerformLayout();
            this._tableLayoutPanel15.ResumeLayout(false);
            this._tableLayoutPanel15.PerformLayout();
            this._tableLayoutPanel14.ResumeLayout(false);
            this._tableLayoutPanel14.PerformLayout();
            this._tableLayoutPanel13.ResumeLayout(false);
            this._tableLayoutPanel13.PerformLayout();
            this._tableLayoutPanel12.ResumeLayout(false);
            this._tableLayoutPanel12.PerformLayout();
            this._tableLayoutPanel11.ResumeLayout(false);
            this._tableLayoutPanel11.PerformLayout();
            this._tableLayoutPanel10.ResumeLayout(false);
            this._tableLayoutPanel10.PerformLayout();
            this._tableLayoutPanel9.ResumeLayout(false);
            this._tableLayoutPanel9.PerformLayout();
            this._tableLayoutPanel8.ResumeLayout(false);
            this._tableLayoutPanel8.PerformLayout();
            this._tableLayoutPanel7.ResumeLayout(false);
            this._tableLayoutPanel7.PerformLayout();
            this._tableLayoutPanel6.ResumeLayout(false);
            this._tableLayoutPanel6.PerformLayout();
            this._tableLayoutPanel5.ResumeLayout(false);
            this._tableLayoutPanel5.PerformLayout();
            this._tableLayoutPanel4.ResumeLayout(false);
            this._tableLayoutPanel4.PerformLayout();
            this._tableLayoutPanel3.ResumeLayout(false);
            this._tableLayoutPanel3.PerformLayout();
            this._tableLayoutPanel2.ResumeLayout(false);
            this._tableLayoutPanel2.PerformLayout();
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
