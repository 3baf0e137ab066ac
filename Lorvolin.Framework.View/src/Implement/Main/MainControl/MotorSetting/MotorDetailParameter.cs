/*
 * Shows a detail panel of motor error and warning rows, each made of a label with Now, Old1 to
 * Old4 and OldAll lamps, and fits it to the apparatus type given by Manager. The constructor
 * builds a MoterSettingCtrlManager around this control. The Load handler later passes Manager to
 * it and then runs resource, clear and panel setup in that order. UpdateControlVisible reads
 * Manager.MotorApparatus once, and from that value shows or hides rows, swaps two label texts,
 * sets the page buttons and moves a semi-transparent panel. The page buttons raise ChangePage with
 * 1 or -1, and SetPageControState enables them from the current and maximum page numbers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
    
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モーター個別設定(各種操作方法に関する設定)を表示する為のユーザーコントロール。
    /// </summary>
    public partial class MotorDetailParameter : UserControl, IMotorDetailParameterControl
    {
        /// <summary>表示制御</summary>
        private MoterSettingCtrlManager _ctrlMng;

        /// <summary>日本語表示時に項目名の前に付ける空白</summary>
        private string _rsSpace = string.Empty;

        /// <summary>ページ変更イベントの通知先</summary>
        private ChangePageEventHandler _changePage;

        /// <summary>
        /// ページ送りボタンが押された時に、移動するページ数(1 または -1)を通知する。
        /// </summary>
        public event ChangePageEventHandler ChangePage
        {
            // The explicit accessors store every subscriber in the private _changePage delegate so
            // that the two click handlers can invoke it directly and test it for null.
            add { this._changePage += value; }
            remove { this._changePage -= value; }
        }

        /// <summary>
        /// 管理クラスメンバー
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorDetailParameter()
        {
            // InitializeComponent creates the designer controls, so it has to run before anything
            // below touches them.
            InitializeComponent();
            // The manager is built with this control and MotorDataType.Normal but without Manager,
            // because a property setter can only supply Manager once the constructor has finished.
            _ctrlMng = new MoterSettingCtrlManager(this, MotorDataType.Normal);
        }

        /// <summary>
        /// Manager is assigned by the host after construction, so it is handed on here.
        /// </summary>
        private void MotorDetailParameter_Load(object sender, EventArgs e)
        {
            // If any of the four steps throws, the steps after it are skipped and the exception is
            // not passed on to the form.
            try
            {
                _ctrlMng.Manager = this.Manager;
                InitializeResource();
                ClearPanel();
                InitializePanel();
            }
            catch
            {
            }
        }

        #region IMotorControlインターフェイス実装
        /// <summary>
        /// 画面個々の初期処理。
        /// </summary>
        public void UpdateControlVisible()
        {
            // Manager must already be set. If it is null, the first read throws, the catch ends
            // the method, and no control is changed.
            try
            {
                //機種を取得
                MotorApparatusType motorType  = this.Manager.MotorApparatus;

                //20160712 ドラレコ用初期１画面目に機能を合わせる
                if (   (motorType == MotorApparatusType.Center2016_X1)
                    || (motorType == MotorApparatusType.Center2017_X1)
                    )
                {
                    //ページ送りボタンを表示
                    this.SetPageControVisible(true);

                    //ページ送り表示を初期化
                    this.SetPageControState(1, 2);
                }
                else
                {
                    //ページ送りボタンを非表示
                    this.SetPageControVisible(false);

                    //ページ送り表示初期化状態を初期化
                    this.SetPageControState(1, 2);
                }

                //タービン用　2個目のコメントの判断
                if ((motorType == MotorApparatusType.Center2016_X1)
                     || (motorType == MotorApparatusType.Center2016_X0)
                     || (motorType == MotorApparatusType.Center2017_X1)
                     || (motorType == MotorApparatusType.Center2017_X0)
                     )
                {
                    // The Err2Bit6 row is shown only for the four Center2016 and Center2017 types,
                    // Center2016_X0, Center2016_X1, Center2017_X0 and Center2017_X1.
                    this._labelErr2Bit6.Visible     = true;

                    this._lampErr2Bit6Now.Visible   = true;
                    this._lampErr2Bit6Old1.Visible  = true;
                    this._lampErr2Bit6Old2.Visible  = true;
                    this._lampErr2Bit6Old3.Visible  = true;
                    this._lampErr2Bit6Old4.Visible  = true;
                    this._lampErr2Bit6OldAll.Visible = true;
                }
                else
                {
                    // Every other type, Front2014 and Center2014 included, hides the whole row,
                    // both label and lamps.
                    this._labelErr2Bit6.Visible     = false;

                    this._lampErr2Bit6Now.Visible   = false;
                    this._lampErr2Bit6Old1.Visible  = false;
                    this._lampErr2Bit6Old2.Visible  = false;
                    this._lampErr2Bit6Old3.Visible  = false;
                    this._lampErr2Bit6Old4.Visible  = false;
                    this._lampErr2Bit6OldAll.Visible = false;
                }

                //ドラレコ用　2個目のコメントの判断
                bool switch_sw = false;
                // switch_sw covers the two Center2016 types and di2_sw the two Center2017 types.
                // Only their OR is used below, so the split does not change the result.
                if ((motorType == MotorApparatusType.Center2016_X1)
                     || (motorType == MotorApparatusType.Center2016_X0)
                     )
                {
                    switch_sw = true;
                }
                bool di2_sw = false;
                if ((motorType == MotorApparatusType.Center2017_X1)
                     || (motorType == MotorApparatusType.Center2017_X0)
                     )
                {
                    di2_sw = true;
                }

                //ハンドルスイッチ切断コメント
                IMainAreaString areaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                // Example: Center2017_X0 sets di2_sw, so the label reads the Di2 short text.
                // Center2014 sets neither flag, so it gets the hand-switch break text.
                if ( switch_sw||
                     di2_sw
                    )
                {
                    // The text is rebuilt from _rsSpace plus the resource string on each call, so
                    // repeated calls never stack prefixes.
                    this._labelErr3Bit7.Text = this._rsSpace + areaString.MotorDetailDi2ShortError;
                }
                else
                {
                    this._labelErr3Bit7.Text = this._rsSpace + areaString.MotorDetailHandSwitchBreakError;
                }

                //TORQUEバーコードエラーの判断
                //20160618 windialogから追加
                bool isTorqueBarcodError = motorType == MotorApparatusType.Front2014;
                // Only Front2014 shows the torque barcode row, and the motor barcode row below
                // uses the same test. Every other type hides both rows.
                this._labelTorqueBarcodeError.Visible                   = isTorqueBarcodError;
                this._lampTorqueBarcodeErrorNow.Visible                 = isTorqueBarcodError;
                this._lampTorqueBarcodeErrorOld1.Visible                = isTorqueBarcodError;
                this._lampTorqueBarcodeErrorOld2.Visible                = isTorqueBarcodError;
                this._lampTorqueBarcodeErrorOld3.Visible                = isTorqueBarcodError;
                this._lampTorqueBarcodeErrorOld4.Visible                = isTorqueBarcodError;
                this._lampTorqueBarcodeErrorOldAll.Visible              = isTorqueBarcodError;

                //MOTORバーコードエラーの判断
                bool isMotorBarcodError = motorType == MotorApparatusType.Front2014;
                this._labelMotorBarcodeError.Visible                   = isMotorBarcodError;
                this._lampMotorBarcodeErrorNow.Visible                 = isMotorBarcodError;
                this._lampMotorBarcodeErrorOld1.Visible                = isMotorBarcodError;
                this._lampMotorBarcodeErrorOld2.Visible                = isMotorBarcodError;
                this._lampMotorBarcodeErrorOld3.Visible                = isMotorBarcodError;
                this._lampMotorBarcodeErrorOld4.Visible                = isMotorBarcodError;
                this._lampMotorBarcodeErrorOldAll.Visible              = isMotorBarcodError;

                //AVEL締め付け不足の判断
                //20160730 windialogから追加
                bool isWriteData = motorType == MotorApparatusType.Front2014||
                                    motorType == MotorApparatusType.Center2014 ||
                                    motorType == MotorApparatusType.Center2016_X0 ||
                                    motorType == MotorApparatusType.Center2016_X1 ||
                                    motorType == MotorApparatusType.Center2017_X0 ||
                                    motorType == MotorApparatusType.Center2017_X1;

                // The write-data row is shown for six types, Front2014, Center2014 and the four
                // Center2016 and Center2017 types. Center2014 therefore shows this row even though
                // it hides the Err2Bit6 row.
                this._labelWriteDataError.Visible                   = isWriteData;
                this._lampWriteDataErrorNow.Visible                 = isWriteData;
                this._lampWriteDataErrorOld1.Visible                = isWriteData;
                this._lampWriteDataErrorOld2.Visible                = isWriteData;
                this._lampWriteDataErrorOld3.Visible                = isWriteData;
                this._lampWriteDataErrorOld4.Visible                = isWriteData;
                this._lampWriteDataErrorOldAll.Visible              = isWriteData;

                //保持光量引き下げ
                // タービン時のみ表示
                bool isHoldKyouryouHikisage = motorType == MotorApparatusType.Center2016_X1  ||
                                              motorType == MotorApparatusType.Center2016_X0  ||
                                              motorType == MotorApparatusType.Center2017_X1  ||
                                              motorType == MotorApparatusType.Center2017_X0;

                // The WrnBit7 and WrnBit6 rows use the same four-type set as the Err2Bit6 row, so
                // all three always appear or disappear together.
                this._labelWrnBit7.Visible = isHoldKyouryouHikisage;
                this._lampWrnBit7Now.Visible = isHoldKyouryouHikisage;
                this._lampWrnBit7Old1.Visible = isHoldKyouryouHikisage;
                this._lampWrnBit7Old2.Visible = isHoldKyouryouHikisage;
                this._lampWrnBit7Old3.Visible = isHoldKyouryouHikisage;
                this._lampWrnBit7Old4.Visible = isHoldKyouryouHikisage;
                this._lampWrnBit7OldAll.Visible = isHoldKyouryouHikisage;

                //8-9
                // タービン時のみ表示
                bool isWrnBit6 = motorType == MotorApparatusType.Center2016_X1  ||
                                              motorType == MotorApparatusType.Center2016_X0  ||
                                              motorType == MotorApparatusType.Center2017_X1  ||
                                              motorType == MotorApparatusType.Center2017_X0;

                this._labelWrnBit6.Visible = isWrnBit6;
                this._lampWrnBit6Now.Visible = isWrnBit6;
                this._lampWrnBit6Old1.Visible = isWrnBit6;
                this._lampWrnBit6Old2.Visible = isWrnBit6;
                this._lampWrnBit6Old3.Visible = isWrnBit6;
                this._lampWrnBit6Old4.Visible = isWrnBit6;
                this._lampWrnBit6OldAll.Visible = isWrnBit6;

                //リバース描画判断
                bool isReverse = motorType == MotorApparatusType.Front2014 ||
                                 motorType == MotorApparatusType.Center2016_X0 ||
                                 motorType == MotorApparatusType.Center2016_X1 ||
                                 motorType == MotorApparatusType.Center2017_X0  ||
                                 motorType == MotorApparatusType.Center2017_X1;

                // The torque no-write row uses the write-data set minus Center2014. For example,
                // Front2014 shows it and Center2014 hides it.
                this._labelTorqueNoWriteError.Visible = isReverse;
                this._lampTorqueNoWriteErrorNow.Visible = isReverse;
                this._lampTorqueNoWriteErrorOld1.Visible = isReverse;
                this._lampTorqueNoWriteErrorOld2.Visible = isReverse;
                this._lampTorqueNoWriteErrorOld3.Visible = isReverse;
                this._lampTorqueNoWriteErrorOld4.Visible = isReverse;
                this._lampTorqueNoWriteErrorOldAll.Visible = isReverse;

                //ハンドルスイッチ互換警告
                bool switch_compati_sw = false;
                // These flags split the types exactly as switch_sw and di2_sw did, so the WrnBit4
                // text and the Err3Bit7 text always change over together.
                if ((motorType == MotorApparatusType.Center2016_X1)
                     || (motorType == MotorApparatusType.Center2016_X0)
                     )
                {
                    switch_compati_sw = true;
                }
                bool di2_compati_sw = false;
                if ((motorType == MotorApparatusType.Center2017_X1)
                     || (motorType == MotorApparatusType.Center2017_X0)
                     )
                {
                   di2_compati_sw = true;
                }

                IMainAreaString resmain = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                // Example: Center2016_X1 gets the hand-switch compatible warning, and Front2014
                // gets the flash ROM error text.
                if (switch_compati_sw || di2_compati_sw) 
                {
                    this._labelWrnBit4.Text = this._rsSpace + resmain.MotorDetailHandSwitchCompatibleWarning;
                }
                else 
                {
                    this._labelWrnBit4.Text = this._rsSpace + resmain.MotorDetailFlashRomError;
                }

                #region 02~12j(2016/10/31)
                // The starting values equal the Center case and are overwritten by every branch of
                // the switch below.
                int semiTransparent_location = 212;
                int semiTransparent_height = 174;
                // Four types share one branch through case fall-through, Front2014 has its own
                // branch, and all other types, Center2014 included, take the default branch.
                switch (motorType)
                {
                    //前期ドラレコ
                    case MotorApparatusType.Center2016_X0:
                    //タービン＋ドラレコ　前期
                    case MotorApparatusType.Center2016_X1:
                    //後期ドラレコ
                    case MotorApparatusType.Center2017_X0:
                    //タービン＋ドラレコ　後期
                    case MotorApparatusType.Center2017_X1:
                        semiTransparent_location = 212;
                        semiTransparent_height = 174;
                        break;
                    //前期フロント
                    case MotorApparatusType.Front2014:
                        // Front2014 moves the panel's top down from 212 to 256 and shrinks its
                        // height to match.
                        semiTransparent_location = 256;
                        semiTransparent_height = 130;
                        break;
                    //その他
                    default:
                        // Default worked numbers: top 278, height 108.
                        semiTransparent_location = 278;
                        semiTransparent_height = 108;
                        break;
                }

                // Across the branches, 212+174, 256+130 and 278+108 all equal 386, so the panel's
                // bottom edge stays at 386 and only its top moves. Location is a struct property,
                // so a new Point is assigned that keeps X and replaces only Y.
                this._semiTransparentPanel.Location = new System.Drawing.Point(_semiTransparentPanel.Location.X, semiTransparent_location);
                this._semiTransparentPanel.Height = semiTransparent_height;
                #endregion

            }
            catch   //20160121 catch追加
            {
            }
        }

        /// <summary>
        /// フレームワーク機能実施要求(本コントロールでは処理なし)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }

        #region 当該文言系処理(ページ送りボタンの表示,非表示、位置)
        /// <summary>
        /// ページコントロールの表示制御
        /// </summary>
        /// <param name="isVisible"></param>
        protected void SetPageControVisible(bool isVisible)
        {
            // The null test lets this method run safely whether or not the page control exists.
            // Only Visible changes, and the button states are left as they are.
            if (this._pageControl != null)
            {
                this._pageControl.Visible = isVisible;
            }
        }

        /// <summary>
        /// ページの状態を設定する
        /// </summary>
        /// <param name="curNo"></param>
        /// <param name="maxNo"></param>
        protected void SetPageControState(int curNo, int maxNo)
        {
            // Example: curNo 1 and maxNo 2 disable the previous button because 1 > 1 is false,
            // enable the next button because 1 < 2, and set the label to "1 / 2".
            // UpdateControlVisible always passes 1 and 2, whichever branch it takes.
            try
            {
                //1ページ時　もしくわ　最大ページ数が1の時は使用不可
                _prevPageButton.Enabled = (curNo > 1 && maxNo != 1) ? true : false;

                //最大ページ以下の時　使用可能
                _nextPageButton.Enabled = (curNo < maxNo) ? true : false;

                //ページ文言表示
                this._pageLabel.Text = string.Format("{0} / {1}", curNo, maxNo);
            }
            catch
            {
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 次のページへボタン押されてた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _nextPageButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when _changePage is null. This handler passes 1, and the previous-page
            // handler passes -1.
            if (this._changePage != null)
            {
                this._changePage(this, 1);
            }
            return;
        }

        /// <summary>
        /// 前のページへボタン押されてた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _prevPageButton_Click(object sender, EventArgs e)
        {
            if (this._changePage != null)
            {
                this._changePage(this, -1);
            }
            return;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container. It is disposed only when disposing is true,
            // that is, from Dispose() and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases so that UserControl releases its own handle and
            // child controls.
            base.Dispose(disposing);
        }
    }
}
