/*
 * Maps a diagnosis result to the text and background colours it is shown with. OK uses control
 * text on lime, NG white on red, Cannot control text on yellow, and NotYet control text on a
 * transparent background.
 */
using System.Drawing;

namespace Lorvolin.Framework.View.Interface
{
    /// <summary>
    /// 診断のOk,NGの表示色を定義するクラス
    /// </summary>
    public class DiagnosisColorDef
    {
        /// <summary>
        /// 文字色初期化
        /// </summary>
        private static readonly Color ForeColorDianosisOK = SystemColors.ControlText;
        /// <summary>
        /// Only NG changes the text colour; white keeps it readable on the red background.
        /// </summary>
        private static readonly Color ForeColorDianosisNG = Color.White;
        private static readonly Color ForeColorDianosisNone = SystemColors.ControlText;
        private static readonly Color ForeColorDianosisCannot = SystemColors.ControlText;

        /// <summary>
        /// 背景色初期化
        /// </summary>
        private static readonly Color BackColorDianosisOK = Color.Lime;
        private static readonly Color BackColorDianosisNG = Color.Red;
        /// <summary>
        /// Transparent, so NotYet and unknown results get no background colour of their own.
        /// </summary>
        private static readonly Color BackColorDianosisNone = Color.Transparent;
        private static readonly Color BackColorDianosisCannot = Color.Yellow;

        public static Color GetForeColor(DiagnosisCompensationResult ret)
        {
            switch (ret)
            {
                case DiagnosisCompensationResult.OK:
                    return ForeColorDianosisOK;
                case DiagnosisCompensationResult.NG:
                    return ForeColorDianosisNG;
                case DiagnosisCompensationResult.NotYet:
                    return ForeColorDianosisNone;
                case DiagnosisCompensationResult.Cannot:
                    return ForeColorDianosisCannot;
                default:
                    // Any result not listed falls back to the NotYet text colour.
                    return ForeColorDianosisNone;
            }
        }
        public static Color GetBackColor(DiagnosisCompensationResult ret)
        {
            switch (ret)
            {
                case DiagnosisCompensationResult.OK:
                    return BackColorDianosisOK;
                case DiagnosisCompensationResult.NG:
                    return BackColorDianosisNG;
                case DiagnosisCompensationResult.NotYet:
                    return BackColorDianosisNone;
                case DiagnosisCompensationResult.Cannot:
                    return BackColorDianosisCannot;
                default:
                    // Likewise, unknown results get the NotYet transparent background.
                    return BackColorDianosisNone;
            }
        }
    }
}
