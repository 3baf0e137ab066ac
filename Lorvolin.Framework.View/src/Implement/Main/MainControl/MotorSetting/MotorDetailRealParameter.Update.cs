/*
 * Sets up a motor detail status panel for the apparatus type read from Manager.MotorApparatus. It
 * shows or hides the page controls and the error and warning rows, swaps the text of two rows, and
 * moves and resizes a semi-transparent panel. Each row is a label plus lamps for Now, Old1 to Old4
 * and OldAll, and all of them get the same visibility. The previous and next buttons pass a step
 * of -1 or +1 to the _changePage delegate. SetPageControState works out the button enablement and
 * the "cur / max" label. UpdateControlVisible and SetPageControState swallow any exception, and
 * Dispose releases the designer components.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 各制御状態情報表示パネルを実現する
    /// </summary>
    public partial class MotorDetailRealParameter : UserControl, IMotorDetailParameterControl
    {
        /// <summary>
        /// 各制御状態情報表示パネルへのUpdate処理を行う
        /// ・表示情報によって、レイアウト情報、項目表示のON/OFFなどを行う
        /// </summary>
        public void UpdateControlVisible()
        {
            // The catch below is empty, so an exception at any step ends the update there:
            // controls set before it keep their new state and later ones keep their old state.
            try
            {
                // The apparatus type is read once here, and every visibility, text and layout
                // decision below uses this same value.
                var mtr = Manager.MotorApparatus;

                /////////////////////////////////////////////
                // ページ情報の取得と表示処理を行う
                /////////////////////////////////////////////
                switch (mtr)
                {
                    // Only these two types show the pager; both branches set the state to page 1
                    // of 2, so with curNo=1 and maxNo=2 the previous button is disabled (1 > 1 is
                    // false), the next button is enabled (1 < 2) and the label reads "1 / 2".
                    case MotorApparatusType.Center2017_X1:
                    case MotorApparatusType.Center2016_X1:
                        SetPageControVisible(true);
                        SetPageControState(1, 2);
                        break;

                    // Covers every other type, including the X0 variants, Center2014 and
                    // Front2014, which hide the pager but still get the same 1 / 2 state.
                    default:
                        SetPageControVisible(false);
                        SetPageControState(1, 2);
                        break;
                }

                /////////////////////////////////////////////
                // エラー2 bit6
                /////////////////////////////////////////////
                bool isVisible1 = new MotorApparatusType[]
				{
					MotorApparatusType.Center2016_X1,
					MotorApparatusType.Center2016_X0,
					MotorApparatusType.Center2017_X1,
					MotorApparatusType.Center2017_X0
				}.Contains(mtr);
                // The error 2 bit 6 row is visible only for the four Center2016/Center2017 types.
                _labelErr2Bit6.Visible = (isVisible1);
                _lampErr2Bit6Now.Visible = (isVisible1);
                _lampErr2Bit6Old1.Visible = (isVisible1);
                _lampErr2Bit6Old2.Visible = (isVisible1);
                _lampErr2Bit6Old3.Visible = (isVisible1);
                _lampErr2Bit6Old4.Visible = (isVisible1);
                _lampErr2Bit6OldAll.Visible = (isVisible1);

                /////////////////////////////////////////////
                // エラー3 bit7
                /////////////////////////////////////////////
                // リソース情報
                IMainAreaString rsInfo = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                // This list matches the one for error 2 bit 6, but the result picks the label text
                // instead of hiding the row, so this row stays visible for every type.
                bool isVisible2 = new MotorApparatusType[]
				{
					MotorApparatusType.Center2016_X1,
					MotorApparatusType.Center2016_X0,
					MotorApparatusType.Center2017_X1,
					MotorApparatusType.Center2017_X0
				}.Contains(mtr);

                if (isVisible2)
                {
                    // Center2016/Center2017 types show the DI2 short-circuit error text, prefixed
                    // with _rsSpace like the other label texts.
                    _labelErr3Bit7.Text = _rsSpace + (rsInfo.MotorDetailDi2ShortError);
                }
                else
                {
                    // Every other type shows the hand switch break error text in the same label.
                    _labelErr3Bit7.Text = _rsSpace + (rsInfo.MotorDetailHandSwitchBreakError);
                }

                /////////////////////////////////////////////
                // トルクバーコード異常
                /////////////////////////////////////////////
                bool isVisible3 = mtr == MotorApparatusType.Front2014;
                // Both barcode error rows, torque and motor, appear only for Front2014.
                _labelTorqueBarcodeError.Visible = (isVisible3);
                _lampTorqueBarcodeErrorNow.Visible = (isVisible3);
                _lampTorqueBarcodeErrorOld1.Visible = (isVisible3);
                _lampTorqueBarcodeErrorOld2.Visible = (isVisible3);
                _lampTorqueBarcodeErrorOld3.Visible = (isVisible3);
                _lampTorqueBarcodeErrorOld4.Visible = (isVisible3);
                _lampTorqueBarcodeErrorOldAll.Visible = (isVisible3);

                /////////////////////////////////////////////
                // モータバーコード異常
                /////////////////////////////////////////////
                bool isVisible4 = mtr == MotorApparatusType.Front2014;
                _labelMotorBarcodeError.Visible = (isVisible4);
                _lampMotorBarcodeErrorNow.Visible = (isVisible4);
                _lampMotorBarcodeErrorOld1.Visible = (isVisible4);
                _lampMotorBarcodeErrorOld2.Visible = (isVisible4);
                _lampMotorBarcodeErrorOld3.Visible = (isVisible4);
                _lampMotorBarcodeErrorOld4.Visible = (isVisible4);
                _lampMotorBarcodeErrorOldAll.Visible = (isVisible4);

                /////////////////////////////////////////////
                // E2PROM書き込みエラー
                /////////////////////////////////////////////
                bool isVisible5 = new MotorApparatusType[]
				{
					MotorApparatusType.Center2016_X1,
					MotorApparatusType.Center2016_X0,
					MotorApparatusType.Center2014,
                    MotorApparatusType.Center2017_X0,
                    MotorApparatusType.Center2017_X1,
					MotorApparatusType.Front2014
				}.Contains(mtr);
                // The E2PROM write error row is the widest set: the four Center2016/Center2017
                // types plus Center2014 and Front2014; any other type hides it.
                _labelWriteDataError.Visible = (isVisible5);
                _lampWriteDataErrorNow.Visible = (isVisible5);
                _lampWriteDataErrorOld1.Visible = (isVisible5);
                _lampWriteDataErrorOld2.Visible = (isVisible5);
                _lampWriteDataErrorOld3.Visible = (isVisible5);
                _lampWriteDataErrorOld4.Visible = (isVisible5);
                _lampWriteDataErrorOldAll.Visible = (isVisible5);

                /////////////////////////////////////////////
                // Warningビット7
                /////////////////////////////////////////////
                bool isVisible6 = new MotorApparatusType[]
				{
					MotorApparatusType.Center2016_X1,
					MotorApparatusType.Center2016_X0,
                    MotorApparatusType.Center2017_X0,
                    MotorApparatusType.Center2017_X1
				}.Contains(mtr);
                // Warning bits 7 and 6 use the same four Center2016/Center2017 types.
                _labelWrnBit7.Visible = (isVisible6);
                _lampWrnBit7Now.Visible = (isVisible6);
                _lampWrnBit7Old1.Visible = (isVisible6);
                _lampWrnBit7Old2.Visible = (isVisible6);
                _lampWrnBit7Old3.Visible = (isVisible6);
                _lampWrnBit7Old4.Visible = (isVisible6);
                _lampWrnBit7OldAll.Visible = (isVisible6);

                /////////////////////////////////////////////
                // Warningビット6
                /////////////////////////////////////////////
                bool isVisible7 = new MotorApparatusType[]
				{
					MotorApparatusType.Center2016_X1,
					MotorApparatusType.Center2016_X0,
                    MotorApparatusType.Center2017_X0,
                    MotorApparatusType.Center2017_X1
				}.Contains(mtr);
                _labelWrnBit6.Visible = (isVisible7);
                _lampWrnBit6Now.Visible = (isVisible7);
                _lampWrnBit6Old1.Visible = (isVisible7);
                _lampWrnBit6Old2.Visible = (isVisible7);
                _lampWrnBit6Old3.Visible = (isVisible7);
                _lampWrnBit6Old4.Visible = (isVisible7);
                _lampWrnBit6OldAll.Visible = (isVisible7);

                /////////////////////////////////////////////
                // トルク書き込みエラー
                /////////////////////////////////////////////
                bool isVisible8 = new MotorApparatusType[]
				{
					MotorApparatusType.Center2016_X1,
					MotorApparatusType.Center2016_X0,
                    MotorApparatusType.Center2017_X0,
                    MotorApparatusType.Center2017_X1,
					MotorApparatusType.Front2014
				}.Contains(mtr);
                // The torque write error row adds Front2014 to the four Center2016/Center2017
                // types but, unlike the E2PROM row, leaves out Center2014.
                _labelTorqueNoWriteError.Visible = (isVisible8);
                _lampTorqueNoWriteErrorNow.Visible = (isVisible8);
                _lampTorqueNoWriteErrorOld1.Visible = (isVisible8);
                _lampTorqueNoWriteErrorOld2.Visible = (isVisible8);
                _lampTorqueNoWriteErrorOld3.Visible = (isVisible8);
                _lampTorqueNoWriteErrorOld4.Visible = (isVisible8);
                _lampTorqueNoWriteErrorOldAll.Visible = (isVisible8);

                /////////////////////////////////////////////
                // Warningビット4
                /////////////////////////////////////////////
                bool isVisible9 = new MotorApparatusType[]
				{
					MotorApparatusType.Center2016_X1,
					MotorApparatusType.Center2016_X0,
                    MotorApparatusType.Center2017_X0,
                    MotorApparatusType.Center2017_X1
				}.Contains(mtr);

                // As with error 3 bit 7, this choice sets the text of the warning bit 4 row rather
                // than its visibility.
                if (isVisible9)
                {
                    // Center2016/Center2017 types show the hand switch compatibility warning text.
                    _labelWrnBit4.Text = _rsSpace + (rsInfo.MotorDetailHandSwitchCompatibleWarning);
                }
                else
                {
                    // Every other type shows the flash ROM error text in the same label.
                    _labelWrnBit4.Text = _rsSpace + (rsInfo.MotorDetailFlashRomError);
                }

                /////////////////////////////////////////////
                // モニター条件をもとに部品の配置を変更する
                /////////////////////////////////////////////
                int top;
                int height;

                // All three layouts end at the same bottom edge, 386: 212+174, 256+130 and
                // 278+108. Only the top moves down, and the height shrinks, as the type shows
                // fewer rows.
                if (new MotorApparatusType[]
				{
					MotorApparatusType.Center2016_X1,
					MotorApparatusType.Center2016_X0,
					MotorApparatusType.Center2017_X0,
                    MotorApparatusType.Center2017_X1
				}.Contains(mtr)
                    )
                {
                    // Center2016/Center2017 types get the tallest panel, 174 starting at 212.
                    top = 212;
                    height = 174;
                }
                else if (mtr == MotorApparatusType.Front2014)
                {
                    // Front2014 starts lower at 256 with height 130.
                    top = 256;
                    height = 130;
                }
                else
                {
                    // Any other type, such as Center2014, gets the shortest panel, 108 starting at
                    // 278.
                    top = 278;
                    height = 108;
                }

                // Only the Y coordinate changes; the panel keeps its current X.
                _semiTransparentPanel.Location = new System.Drawing.Point(_semiTransparentPanel.Location.X, top);
                _semiTransparentPanel.Height = height;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Functionのプロパティに機能の値を更新する
        /// モータ機能のUpdateのデフォルト実例用
        /// </summary>
        /// <param name="sender">送信元となるオブジェクト</param>
        /// <param name="e">Requestの引数となる基底クラスの情報. </param>
        public void UpdateFunction(Object sender, ref RequestEventArgs e)
        {
        }

        /// <summary>
        /// ページ制御のVisible状態を制御する
        /// </summary>
        /// <param name="isVisible">Visible状態</param>
        protected void SetPageControVisible(bool isVisible)
        {
            // A null page control is skipped quietly, while SetPageControState instead relies on
            // its try/catch.
            if (this._pageControl != null)
            {
                this._pageControl.Visible = isVisible;
            }
        }

        /// <summary>
        /// ページ制御状態を制御する
        /// </summary>
        /// <param name="curNo">現ページ</param>
        /// <param name="maxNo">最大ページ</param>
        protected void SetPageControState(int curNo, int maxNo)
        {
            try
            {
                // Previous is enabled only past page 1 and when there is more than one page; for
                // example curNo=2 and maxNo=2 enables previous and disables next, and curNo=1 and
                // maxNo=1 disables both.
                this._prevPageButton.Enabled = curNo > 1 && maxNo != 1;
                // Next is enabled while the current page is below the maximum; curNo is not
                // clamped, so a value above maxNo also disables it.
                this._nextPageButton.Enabled = curNo < maxNo;
                // Shows the page as "cur / max", for example "1 / 2".
                this._pageLabel.Text = String.Format("{0} / {1}", curNo, maxNo);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 次項目ボタン押下時の処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void _nextPageButton_Click(object sender, EventArgs e)
        {
            // Only passes +1 to _changePage when it is non-null. The page label and the button states are
            // not changed by this method.
            if (this._changePage != null)
                this._changePage(this, 1);
        }

        /// <summary>
        /// 前項目ボタン押下時の処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void _prevPageButton_Click(object sender, EventArgs e)
        {
            // Works like the next-page handler but with a step of -1; if no delegate is attached,
            // the click has no effect.
            if (this._changePage != null)
                this._changePage(this, -1);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose and only if they
            // exist.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is called for both a true and a false disposing value, so UserControl
            // can release its own resources either way.
            base.Dispose(disposing);
        }
    }
}
