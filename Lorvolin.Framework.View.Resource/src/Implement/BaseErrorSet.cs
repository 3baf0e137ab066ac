using System;
using Lorvolin.Framework.View.Resource.Interface;

namespace Lorvolin.Framework.View.Resource.Implement
{
    /// <summary>
    /// エラー設定基底クラスです。
    /// </summary>
    internal class BaseErrorSet : IErrorSet, IXMLResource
    {
        #region 内部メンバ変数
        /// <summary>
        ///     エラー概要
        /// </summary>
        private String overview;
        /// <summary>
        ///     処理結果
        /// </summary>
        private String result;
        /// <summary>
        ///     エラー番号
        /// </summary>
        private String errNo;
        /// <summary>
        ///     原因
        /// </summary>
        private String cause;
        /// <summary>
        ///     対象
        /// </summary>
        private String[] action;
        /// <summary>
        ///     アクセスログXML
        /// </summary>
        private String access;
        #endregion

        #region パブリックメンバ変数
        /// <summary> エラー概要 </summary>
        public string Overview { get => overview; set => overview = value; }
        /// <summary>
        /// Contextメッセージ。
        /// </summary>
        public String Result { get => result; set => result = value; }
        /// <summary>
        /// エラー番号。
        /// </summary>
        public String ErrNo { get => errNo; set => errNo = value; }
        /// <summary>
        /// 出力ログデータ原因。
        /// </summary>
        public String Cause { get => cause; set => cause = value; }
        /// <summary>
        /// 出力ログデータ対象。
        /// </summary>
        public String[] Action { get => action; set => action = value; }
        /// <summary>
        /// アクセスログデータ内容。
        /// </summary>
        public String Access { get => access; set => access = value; }
        #endregion
    }
}
