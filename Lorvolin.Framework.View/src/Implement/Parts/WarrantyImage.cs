/*
 * Shows a fixed image for a warranty judgment on a PictureBox that cannot be selected, with no
 * image until SetWarrantyStatus picks one.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Parts
{
    /// <summary>
    /// 保証判定画像コントロール
    /// </summary>
    /// <remarks>
    /// PictureBoxのユーザーコントロールとして実装
    /// </remarks>
    public class WarrantyImage : PictureBox
    {
        /// <summary>
        /// 保証判定
        /// </summary>
        public enum WarrantyStatus
        {
            /// <summary>OK</summary>
            OK,

            /// <summary>NG</summary>
            NG,

            /// <summary>未実</summary>
            NotYet,

            /// <summary>実行不可</summary>
            Cannot
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WarrantyImage()
            :base()
        {
            //選択不可
            this.SetStyle(ControlStyles.Selectable, false);

            // A new control starts blank, because null clears Image.
            SetWarrantyStatus(null);
        }

        /// <summary>
        /// 保証判定を設定します。
        /// </summary>
        /// <param name="result">
        /// 判定の状態を表す WarrantyStatus 値
        /// WarrantyStatus.OK = OK、WarrantyStatus.NG = NG、WarrantyStatus.NotYet = 判定結果を設定、null = 未実施として
        /// 背景画像を変更する。
        /// </param>
        /// <remarks>このメソッドは、このコントロールの保証判定を設定するときに呼び出す</remarks>
        public void SetWarrantyStatus(WarrantyStatus? result)
        {
            if(result == null) {
                this.Image = null;
                return;
            }

            // null means not performed and clears the image. NotYet shows the None image and
            // Cannot shows JudgeNone. A value outside the enum, such as one cast from an integer,
            // also clears the image.
            switch(result.Value){
                case WarrantyStatus.OK:
                    this.Image = MainFormImage.WarrantyOK;
                    break;
                case WarrantyStatus.NG:
                    this.Image = MainFormImage.WarrantyNG;
                    break;
                case WarrantyStatus.Cannot:
                    this.Image = MainFormImage.JudgeNone;
                    break;
                case WarrantyStatus.NotYet:
                    this.Image = MainFormImage.None;
                    break;
                default:
                    this.Image = null;
                    break;
            }

            return;
        }

        /// <summary>初期化の開始 (デザイナー用)</summary>
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        /// <summary>初期化の終了 (デザイナー用)</summary>
        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }
    }
}
