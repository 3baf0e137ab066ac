/*
 * Builds the 19-item warranty checklist for the 2016 motor type and keeps three of its verdicts in
 * step with item 0. InitCheckList sets each item's title and verdict. Items 6, 12 and 13 are
 * judged by comparing the months elapsed since the check time with TermMonth[0]. SetCheck can then
 * copy the answer given on item 0 onto those three verdicts, but only while IsCorrectTotalMonths
 * is false. _chkList is the state both methods share.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    using System.Collections.Generic;
    using Resource;
    using Resource.Factory;

    using Lorvolin.Framework.View.Interface;

    /// <summary>
    ///    D2016の保証・補償(モータ点検)情報クラスです。
    /// </summary>
    public class WarrantyMotorModelCenter2016X1 : WarrantyMotorBaseModel
    {
        #region コンストラクタ&デストラクタ

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public WarrantyMotorModelCenter2016X1(FunctionManager manager) : base( manager, "DiagnosisMotor2016CX1Question" )
        {
        }

        #endregion

        #region オーバーライド(protectedメンバー関数)

        /// <summary>
        /// チェックリストを初期化します。
        /// </summary>
        protected override void InitCheckList()
        {
            // メインエリアリソースを取得
            ResourceFactory.GetMainFormStringManager().CreateMainArea();

            int cnt = 19;

            List<WarrantyBaseModel.CheckItem> listChk = new List<WarrantyBaseModel.CheckItem>();
            for ( int i = 0; i < cnt; i++ )
            {
                listChk.Add( new WarrantyBaseModel.CheckItem() );
                // Only the first two titles are formatted with a month, the end month of the
                // period at the same index. If TermMonth holds GetTermMonth's periods, item 0
                // shows 18 and item 1 shows 36.
                if ( 2 > i )
                {
                    listChk[i].Text = string.Format( GetCheckTitle( i ), TermMonth[i].End );
                }
                else
                {
                    listChk[i].Text = GetCheckTitle( i );
                }
                // A negative month count means no judgement yet (NotYet). A count inside
                // TermMonth[0], bounds included, gives OK. With a 0–18 period, 20 months gives NG.
                switch (i)
                {
                case 6:
                case 12:
                case 13:
                    // 各結果は保証期間判定項目の結果により派生
                    double totalMonth = GetTotalMonth( FuncManager.DiagnosisManager.DignosisCheckTime );
                    if ( 0 > totalMonth )
                    {
                        // 未判断
                        listChk[i].Judge = DiagnosisCompensationResult.NotYet;
                    }
                    else if (( TermMonth[0].Start <= totalMonth ) &&
                             ( TermMonth[0].End   >= totalMonth ) )
                    {
                        // 保証対象
                        listChk[i].Judge = DiagnosisCompensationResult.OK;
                    }
                    else
                    {
                        // 保証外
                        listChk[i].Judge = DiagnosisCompensationResult.NG;
                    }
                    break;
                default:
                    // Items 0 to 5 are fixed at NG, and items 7 to 11 and 14 to 18 are fixed at
                    // OK; item 6 never reaches here because its case comes first.
                    if ( i <= 6 )
                    {
                        // 保証対象外で固定
                        listChk[i].Judge = DiagnosisCompensationResult.NG;
                    }
                    else
                    {
                        // 保証対象で固定
                        listChk[i].Judge = DiagnosisCompensationResult.OK;
                    }
                    break;
                }
            }
            _chkList = listChk.ToArray();
        }

        /// <summary>
        /// base.SetCheck runs first. The steps below only decide whether item 0's answer should
        /// also overwrite the verdicts of items 6, 12 and 13.
        /// </summary>
        public override void SetCheck(int idx, bool? chk)
        {
            base.SetCheck(idx, chk);

            // 月数を超過している判定は修正しない
            if (IsCorrectTotalMonths)
            {
                return;
            }

            // 設定が無い場合は何もしない
            if (!chk.HasValue)
            {
                return;
            }

            // Returns for any idx below TermMonth.Length - 1. With two periods, a change to item 0
            // stops here, and only items 1 and up go on.
            if (TermMonth.Length > idx + 1)
            {
                return;
            }

            // 保証期間の項目が未設定の場合は何もしない
            if (_chkList[0].Check == null)
            {
                return;
            }

            // Stops when items 6 and 12 are decided but item 13 is still NotYet; in every other
            // state the three verdicts are overwritten.
            if (DiagnosisCompensationResult.NotYet != _chkList[6].Judge &&
                DiagnosisCompensationResult.NotYet != _chkList[12].Judge &&
                DiagnosisCompensationResult.NotYet == _chkList[13].Judge)
            {
                return;
            }

            // 保証/補償を引き継ぐ
            DiagnosisCompensationResult ret;
            // A checked item 0 gives OK and an unchecked one gives NG. The null case was already
            // ruled out above, so .Value cannot throw here.
            if (_chkList[0].Check.Value)
            {
                ret = DiagnosisCompensationResult.OK;
            }
            else
            {
                ret = DiagnosisCompensationResult.NG;
            }
            _chkList[6].Judge = ret;
            _chkList[12].Judge = ret;
            _chkList[13].Judge = ret;

        }

        /// <summary>
        ///     保証期間の判定に使用する期間(開始、終了の月)を取得します。
        /// </summary>
        /// <returns>保証期間の情報</returns>
        protected override DiagnosisWarrantyTermMonth[] GetTermMonth()
        {
            List<DiagnosisWarrantyTermMonth> ret = new List<DiagnosisWarrantyTermMonth>();
            // When TermMonth comes from here, months 0 to 18 is the period that judges items 6, 12
            // and 13, and 0 to 36 only supplies item 1's title.
            ret.Add(new DiagnosisWarrantyTermMonth(0, 18));
            ret.Add(new DiagnosisWarrantyTermMonth(0, 36));
            return ret.ToArray();
        }
        #endregion
    }
}
