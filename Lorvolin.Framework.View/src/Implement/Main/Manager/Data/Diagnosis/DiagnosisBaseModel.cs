/*
 * Turns a numeric diagnosis status into the error number and overview text shown on the main
 * screen. Each subclass fills _dicErrCode in InitErrList, mapping status values to
 * MainAreaGroupIDs. GetErrInfo looks up the current Status there and asks the error set manager
 * for the matching IErrorSet, and ErrNo and Result read their text from it. Clear empties the
 * dictionary and then refills it, and the constructor fills nothing, so lookups only succeed after
 * Clear or InitErrList has run. Any failure along the way makes ErrNo and Result return the common
 * None string instead of throwing.
 */
using System.Collections.Generic;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// 診断結果のベースモデルクラス
    /// </summary>
    public abstract class DiagnosisBaseModel
    {
        /// <summary>
        /// エラーリストディクショナリ
        /// </summary>
        public Dictionary<int, MainAreaGroupIDs> _dicErrCode = new Dictionary<int, MainAreaGroupIDs>();

        /// <summary>
        /// Gets or sets 
        /// FIX済みのデータ
        /// </summary>
        /// <remarks></remarks>
        public bool FixResult { get; set; }

        /// <summary>
        /// Gets or sets
        /// ダイアグステータス
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Gets
        /// メイン表示用エラー番号
        /// </summary>
        public string ErrNo
        {
            get
            {
                string ret = string.Empty;

                try
                {
                    // When GetErrInfo returns null, reading ErrNo throws NullReferenceException,
                    // which lands in the catch below.
                    ret = this.GetErrInfo().ErrNo;
                }
                catch
                {
                    ret = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                return ret;
            }
        }

        /// <summary>
        /// Gets
        /// メイン表示用文言
        /// </summary>
        public string Result
        {
            get
            {
                string ret = string.Empty;

                try
                {
                    // Takes the same fallback path as ErrNo, but reads the Overview text.
                    ret = this.GetErrInfo().Overview;
                }
                catch
                {
                    ret = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
                return ret;
            }
        }

        /// <summary>
        /// Gets
        /// ファンクションマネージャ
        /// </summary>
        protected FunctionManager FuncManager { get; private set; }

        /// <summary>
        /// constracta
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public DiagnosisBaseModel(FunctionManager manager)
        {
            this.FuncManager = manager;
        }

        /// <summary>
        /// 自身の持っているフィールドをクリアします
        /// </summary>
        public virtual void Clear()
        {
            // Emptying first keeps the Add calls in InitErrList from hitting keys left from the
            // previous fill.
            this._dicErrCode.Clear();
            this.InitErrList();
        }

        /// <summary>
        /// エラー情報の取得
        /// </summary>
        /// <returns>エラー情報</returns>
        public virtual IErrorSet GetErrInfo()
        {
            try
            {
                // Example: if Status is 7 and no subclass entry has key 7, the indexer throws
                // KeyNotFoundException and null is returned, so ErrNo then shows None.
                return ResourceFactory.GetErrorSetManager()
                    .CreateErrorString()
                    .GetErrorSet(this._dicErrCode[this.Status]);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// エラー IDリスト初期化処理
        /// </summary>
        public abstract void InitErrList();
    }
}
