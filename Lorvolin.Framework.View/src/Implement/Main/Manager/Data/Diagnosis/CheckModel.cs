/*
 * Keeps the answers to a numbered list of inspection questions and turns them, together with a
 * status code, into an error-set lookup and a repair judgement. BaseCheckModel holds a nullable
 * answer per question, a per-question judgement used when an answer is false, and a table from
 * status code to resource group. Its constructor fills these by calling initErrCodeTable,
 * initChkJudgement and Clear in that order, and subclasses override those three hooks. The
 * question count is not the array length but the number of consecutive non-empty question labels
 * found by reflection on the main-area string resource. DiagnosisControlModel supplies eight
 * questions all judged NG, a second status table used only when a center LCD is requested, a
 * compensation term read from the profile, and an extra NG rule for auto checks.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Utility;
using System.Reflection;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// The base leaves _chkModel and _chkJudge null and the status table empty; subclasses must
    /// create the arrays in Clear and initChkJudgement before ChkNum, ChkAll or Compensation are
    /// used.
    /// </summary>
    public class BaseCheckModel
    {
        #region property

        /// <summary>
        /// 補償期間
        /// </summary>
        public int CompensationTerm { get; set; }

        /// <summary>
        /// 自動点検ならTrue、目視ならfalse
        /// </summary>
        public bool IsAutoCheck { get; set; }

        /// <summary>
        /// エラーコード
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// エラーNo 
        /// </summary>
        public String ErrNo
        {
            get
            {
                try
                {
                    // GetErrInfo returns null when Status has no table entry, so reading ErrNo off
                    // it throws and the catch substitutes the common None string instead of
                    // returning null.
                    return GetErrInfo().ErrNo;
                }
                catch
                {
                    // "-"
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        /// <summary>
        /// 点検結果
        /// </summary>
        public String Result
        {
            get
            {
                try
                {
                    // Uses the same fallback as ErrNo: an unmapped Status yields the common None
                    // string rather than the overview text.
                    return GetErrInfo().Overview;
                }
                catch
                {
                    // "-"
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        /// <summary>
        /// 補修判定
        /// </summary>
        public DiagnosisCompensationResult Compensation
        {
            get
            {
                // This is evaluated on every read, so the value follows the current answers,
                // Status and, in subclasses, the connection state; nothing is cached.
                return GetCompensation();
            }
        }

        /// <summary>
        /// チェック数
        /// </summary>
        public int ChkNum
        {
            get
            {
                int num = 0;

                // 各チェック項目の質問数を確認し、数えられた数を問題数とする。Diagnosis_MainArea.resを参照する。
                var properties = typeof(Resource.Interface.MainForm.IMainAreaString);
                // The answer array length caps the count, so labels numbered beyond it are never
                // probed even if they exist.
                for (int i = 0; i < _chkModel.Length; i++)
                {
                    // Builds the property name from the constructor's prefix and the one-based
                    // question number; for example, prefix "DiagnosisControlPartsQuestion" with i
                    // = 0 gives "DiagnosisControlPartsQuestion1Label", which is read from a newly
                    // obtained main-area string object.
                    var str = (string)properties.GetProperty(this._questionLabelName + (i + 1) + "Label").GetValue(ResourceFactory.GetMainFormStringManager().CreateMainArea(), null);

                    // Questionが空の場合終わり。
                    if (String.IsNullOrEmpty(str))
                    {
                        // Counting stops at the first empty label, so a gap ends the list. With
                        // labels 1, 2 and 4 present and label 3 empty, the count is 2.
                        break;
                    }

                    num++;
                }

                return num;
            }
        }

        /// <summary>
        /// チェック結果一覧
        /// </summary>
        public Nullable<bool>[] ChkAll
        {
            get
            {
                // Returns the model's own array rather than a copy, so writes through it change
                // the stored answers as SetChk does, but without SetChk's silent range check.
                return _chkModel;
            }
        }

        #endregion

        #region member

        /// <summary>
        /// Holds one answer per question: null means unanswered, false a failed check and true a
        /// passed one. DiagnosisControlModel.Clear replaces it with a fresh all-null array.
        /// </summary>
        protected Nullable<bool>[] _chkModel;
        /// <summary>
        /// Holds the judgement that GetCompensation returns for the first question answered false;
        /// it is indexed the same way as _chkModel.
        /// </summary>
        protected DiagnosisCompensationResult[] _chkJudge;
        /// <summary>
        /// Maps Status values to the resource group whose error set GetErrInfo loads; it is filled
        /// by initErrCodeTable.
        /// </summary>
        protected Dictionary<int, MainAreaGroupIDs> _dicErrCode = new Dictionary<int, MainAreaGroupIDs>();
        protected FunctionManager _funcManager;
        /// <summary>
        /// Prefix of the question label property names that ChkNum probes.
        /// </summary>
        private String _questionLabelName;
        #endregion

        #region constructor
        /// <summary>
        /// The virtual hooks run inside the base constructor, so overrides execute before any
        /// derived constructor body. Derived field initializers have already run by then, which is
        /// why DiagnosisControlModel can fill its own dictionary from initErrCodeTable.
        /// </summary>
        public BaseCheckModel(FunctionManager manager, String questionName)
        {
            _funcManager = manager;
            _questionLabelName = questionName;

            // Any exception from the three steps is discarded, so a failing step silently skips
            // the steps after it and leaves their state unset.
            try
            {
                this.initErrCodeTable();

                this.initChkJudgement();

                this.Clear();
            }
            catch
            {
            }
        }
        #endregion

        #region private method

        /// <summary>
        /// エラーコード、詳細の出力パーツテーブルを初期化
        /// </summary>
        protected virtual void initErrCodeTable()
        {
        }

        /// <summary>
        /// チェック結果の補完出力機を初期化
        /// </summary>
        protected virtual void initChkJudgement()
        {
        }

        #endregion

        #region method

        /// <summary>
        /// 初期化
        /// </summary>
        public virtual void Clear()
        {
        }

        /// <summary>
        /// ClearForDiagnosis
        /// </summary>
        public void ClearForDiagnosis()
        {
            // Calls the virtual Clear. For DiagnosisControlModel this means a new answer array,
            // Status back to NO_CHECK, IsAutoCheck false and a reloaded compensation term.
            Clear();
        }

        /// <summary>
        /// チェック結果を設定する
        /// </summary>
        /// <param name="idx">[0,ChkNum)</param>
        /// <param name="chk">チェック結果</param>
        public void SetChk(int idx, Nullable<bool> chk)
        {
            // A missing array or an index outside [0, Length) is ignored rather than thrown, so
            // callers get no signal that the answer was dropped.
            if (null == _chkModel || 0 > idx || this._chkModel.Length <= idx)
            {
                return;
            }

            _chkModel[idx] = chk;
        }

        /// <summary>
        /// チェック結果の判定
        /// </summary>
        /// <param name="idx">[0,ChkNum)</param>
        public DiagnosisCompensationResult GetChkJudgement(int idx)
        {
            try
            {
                // A null table or an index outside it lands in the catch and yields NG, the same
                // value DiagnosisControlModel stores for all eight valid indexes.
                return this._chkJudge[idx];
            }
            catch
            {
                return DiagnosisCompensationResult.NG;
            }
        }

        /// <summary>
        /// エラー情報を取得する
        /// </summary>
        public IErrorSet GetErrInfo()
        {
            try
            {
                // A Status with no entry makes the indexer throw KeyNotFoundException; the catch
                // turns that, or any failure in the resource lookup, into null.
                return ResourceFactory.GetErrorSetManager().CreateErrorString().GetErrorSet(_dicErrCode[Status]);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 補修判定
        /// </summary>
        protected virtual DiagnosisCompensationResult GetCompensation()
        {
            // ChkNum is re-evaluated on every pass, repeating the reflection probe. Only the first
            // ChkNum answers take part, so answers past the last labelled question are ignored.
            for (int i = 0; i < ChkNum; i++)
            {
                // 途中で一つでもNullだったらまだ結果が出ていないので保留
                if (!_chkModel[i].HasValue)
                {
                    // Answers are scanned in order, so [true, null, false] ends here with NotYet
                    // because the null is met before the false.
                    return DiagnosisCompensationResult.NotYet;
                }
                // どれか一つでもFalseならばエラーコードによらず、「判定区分」で代表される判定を返し終了
                if (!(bool)_chkModel[i])
                {
                    // [true, false, null] ends here with _chkJudge[1]; once an answer is false,
                    // the status code plays no part.
                    return this._chkJudge[i];
                }
            }

            // チェック項目すべてがTrueだった場合、
            // エラーコードに対してデフォルトの判定を行い返す。
            IErrorSet errCode = GetErrInfo();
            // Reached when all counted answers are true or when ChkNum is 0. An unmapped Status
            // gives a null error set here, which is passed to the classifier as is.
            FormatUtil.DignoisResultType type = FormatUtil.GetDignoisResultType(errCode);
            // OK is returned only when the classifier reports ERROR for the status's error set;
            // every other classification gives NG.
            if (FormatUtil.DignoisResultType.ERROR != type)
            {
                return DiagnosisCompensationResult.NG;
            }

            return DiagnosisCompensationResult.OK;
        }
        #endregion
    }

    /// <summary>
    /// Eight-question model that judges any failed answer as NG and keeps a separate set of status
    /// entries for a center LCD.
    /// </summary>
    public class DiagnosisControlModel : BaseCheckModel
    {
        #region member

        /// <summary>
        /// Status-to-group entries read only by GetErrInfo(bool) with centerLCD true; the
        /// parameterless GetErrInfo behind ErrNo, Result and Compensation never consults it.
        /// </summary>
        private Dictionary<int, MainAreaGroupIDs> _dicErrCodeCenterLCD = new Dictionary<int, MainAreaGroupIDs>();

        private enum ChkIndex : int
        {
            Check1 = 0,
            Check2,
            Check3,                                  
            Check4,
            Check5,
            Check6,
            Check7,
            Check8,
            /// <summary>
            /// Num equals the question count, 8, and sizes both _chkModel and _chkJudge.
            /// </summary>
            Num
        }
        #endregion

        #region constructor
        public DiagnosisControlModel(FunctionManager manager)
            : base(manager, "DiagnosisControlPartsQuestion")
        {
        }

        #endregion

        #region private method

        /// <summary>
        /// エラーコード、詳細の出力パーツテーブルを初期化
        /// </summary>
        protected override void initErrCodeTable()
        {
            // Dictionary.Add throws on a repeated key. The catch then discards the error, and
            // every entry after the duplicate is left out of both tables.
            try
            {
                // Error番号をキーにテーブルを作る
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_1, MainAreaGroupIDs.Diagnosis_CtNoError1);                       //Err0-1
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_2, MainAreaGroupIDs.Diagnosis_CtNoError2);                       //Err0-2
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_3, MainAreaGroupIDs.Diagnosis_CtNoError3);                       //Err0-3
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_4, MainAreaGroupIDs.Diagnosis_CtNoError5);                       //Err0-4
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_5, MainAreaGroupIDs.Diagnosis_CtNoError7);                       //Err0-5
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_6, MainAreaGroupIDs.Diagnosis_CtNoError8);                       //Err0-6
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_7, MainAreaGroupIDs.Diagnosis_CtNoError9);                       //Err0-7
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_8, MainAreaGroupIDs.Diagnosis_CtNoError10);                       //Err0-8
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_9, MainAreaGroupIDs.Diagnosis_CtNoError11);                       //Err0-9
                _dicErrCode.Add((int)DiagnosisErrorStatus.NO_ERROR_12, MainAreaGroupIDs.Diagnosis_CtNoError12);                       //Err0-12
                _dicErrCode.Add((int)DiagnosisErrorStatus.SWITCH_ERROR, MainAreaGroupIDs.Diagnosis_CtSwitchError13);                    //SwitchErr13
                _dicErrCode.Add((int)DiagnosisErrorStatus.DOWNRATE_ERROR, MainAreaGroupIDs.Diagnosis_CtDownRateError15);                //DownRateErr15
                _dicErrCode.Add((int)DiagnosisErrorStatus.PAS_ERROR, MainAreaGroupIDs.Diagnosis_CtPASError16);                          //PASErr16
                _dicErrCode.Add((int)DiagnosisErrorStatus.SPEED_ERROR, MainAreaGroupIDs.Diagnosis_CtSpeedError17);                      //SpeedErr17

                // These three statuses are added only to the center-LCD table. GetErrInfo(true)
                // prefers this table for them and otherwise falls back to _dicErrCode.
                _dicErrCodeCenterLCD.Add((int)DiagnosisErrorStatus.DEVICE_COM_ERROR, MainAreaGroupIDs.Diagnosis_CtDeviceComError4);    //DeviceComErr5-4
                _dicErrCodeCenterLCD.Add((int)DiagnosisErrorStatus.HANDSW_COM_ERROR, MainAreaGroupIDs.Diagnosis_CtHandSWComError6);    //HandSWComErr5-6
                _dicErrCodeCenterLCD.Add((int)DiagnosisErrorStatus.BATT_COM_ERROR, MainAreaGroupIDs.Diagnosis_CtBatteryComError14);    //BattComErr5-12
            }
            catch
            {
            }
        }

        /// <summary>
        /// チェック結果の補完出力機を初期化
        /// </summary>
        protected override void initChkJudgement()
        {
            // 本体チェックなので、どれか一つでも'×'だったら『交換』
            this._chkJudge = new DiagnosisCompensationResult[(int)ChkIndex.Num];
            // すべてメンバをすべてNGに
            for (int i = 0; i < this._chkJudge.Length; i++)
            {
                // With NG at every index, any false answer makes GetCompensation return NG
                // regardless of which question failed.
                _chkJudge[i] = DiagnosisCompensationResult.NG;
            }
        }
        #endregion

        #region method

        /// <summary>
        /// 初期化
        /// </summary>
        public override void Clear()
        {
            // The answer array, Status and IsAutoCheck are reset before the profile is read. If
            // the profile read throws, they are already cleared while CompensationTerm keeps its
            // previous value.
            try
            {
                // 質問の回答を格納する bool?の配列
                this._chkModel = new Nullable<bool>[(int)ChkIndex.Num];

                // エラーコード
                Status = (int)DiagnosisErrorStatus.NO_CHECK;

                IsAutoCheck = false;

                // 補償期間を取得
                CompensationTerm = _funcManager.GetMotorPrivateProfileInt(IniFileDefine.WARRANTY_KEY_NAME_SWITCH_TERM, "30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30");
                // Values below MIN or above MAX are replaced by DEFAULT; the two bounds themselves
                // are accepted as they are.
                if (CompensationTerm < IniFileDefine.WARRANTY_KEY_NAME_SWITCH_TERM_MIN ||
                    CompensationTerm > IniFileDefine.WARRANTY_KEY_NAME_SWITCH_TERM_MAX)
                {
                    // 範囲外の場合はデフォルト値を入れます
                    CompensationTerm = IniFileDefine.WARRANTY_KEY_NAME_SWITCH_TERM_DEFAULT;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 補償判定
        /// </summary>
        protected override DiagnosisCompensationResult GetCompensation()
        {
            // The base judgement, including its reflection-based question count, is always
            // computed first, even when the connection rule below overrides it.
            DiagnosisCompensationResult ret = base.GetCompensation();
            if (IsAutoCheck)
            {
                // 自動点検モードかつ本体に正しく接続できていない場合はNG判定
                if (_funcManager.IsInvalidControlConnect)
                {
                    // This overrides every base outcome, including NotYet: in auto-check mode with
                    // an invalid connection, the result is NG even before any question is
                    // answered.
                    return DiagnosisCompensationResult.NG;
                }
            }
            return ret;
        }

        /// <summary>
        /// 実際のエラーコードを返す
        /// </summary>
        /// <param name="centerLCD">true:C-LCD採用 false:通常LCD採用</param>
        public IErrorSet GetErrInfo(bool centerLCD)
        {
            try
            {
                // The center-LCD table is used only when centerLCD is true and it holds the
                // status; otherwise the main table decides, so a status in both tables resolves
                // differently depending on centerLCD.
                if (centerLCD && _dicErrCodeCenterLCD.ContainsKey(Status))
                {
                    return ResourceFactory.GetErrorSetManager().CreateErrorString().GetErrorSet(_dicErrCodeCenterLCD[Status]);
                }
                else
                {
                    return ResourceFactory.GetErrorSetManager().CreateErrorString().GetErrorSet(_dicErrCode[Status]);
                }
            }
            catch
            {
                // A key missing from the main table and a resource failure both end here as null,
                // matching the parameterless overload.
                return null;
            }
        }

        #endregion
    }
}
