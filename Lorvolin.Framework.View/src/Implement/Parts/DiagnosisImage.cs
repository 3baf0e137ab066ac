using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Parts
{
    /// <summary>
    /// 診断結果画像コントロール
    /// </summary>
    /// <remarks>
    /// PictureBoxのユーザーコントロールとして実装
    /// </remarks>
    public class DiagnosisImage : PictureBox
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DiagnosisImage()
        {
            //選択不可
            this.SetStyle(ControlStyles.Selectable, false);
            SetDiagnosisResult(null);
        }

        /// <summary>
        /// 診断結果を設定します。
        /// </summary>
        /// <param name="result">
        /// 診断結果 (IErrorSet.Result)。"1" = 異常で NG、その他は OK、null = 未実施で画像なし。
        /// </param>
        public void SetDiagnosisResult(string result)
        {
            if (result == null)
            {
                this.Image = null;
                return;
            }

            // The same rule as FormatUtil.GetDignoisResultType: only "1" is an error.
            this.Image = (result == "1") ? MainFormImage.NG : MainFormImage.OK;
        }

        /// <summary>
        /// 診断できないことを表示します。
        /// </summary>
        public void SetDiagnosisResultInvalid()
        {
            this.Image = MainFormImage.JudgeNone;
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
