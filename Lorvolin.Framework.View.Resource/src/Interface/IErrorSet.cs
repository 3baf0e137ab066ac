using System;

namespace Lorvolin.Framework.View.Resource.Interface {

    /// <summary>エラーコンテンツ</summary>
    public interface IErrorSet : IXMLResource {

        /// <summary>エラー番号</summary>
        /// <value>エラー番号</value>
        string ErrNo { get; set; }

        /// <summary>概要</summary>
        /// <value>概要</value>
        string Overview { get; set; }

        /// <summary>現象</summary>
        /// <value>現象</value>
        string Result { get; set; }


        /// <summary>原因</summary>
        /// <value>原因</value>
        string Cause { get; set; }


        /// <summary>処置</summary>
        /// <value>アクション</value>
        string[] Action { get; set; }


        /// <summary>アクセス</summary>
        /// <value>アクセス</value>
        string Access { get; set; }

    }
}
