namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// メーカー情報を格納するインターフェイス 'メーカー情報'
    /// </summary>
    public interface IMakersInfo : IMakerPrivateData
    {
        /// <summary> ID </summary>
        byte ID { get; set; }
        
        /// <summary> 
        /// メーカー情報バージョン 
        /// 0=SD、1=HD
        /// </summary>
        byte Ver { get; set; }

        /// <summary> お気に入り </summary>
        bool Favorite { get; set; }

        /// <summary> 識別情報記録の有無 </summary>
        bool PersonalInfoRec { get; set; }

        /// <summary> GOP長可変記録モード </summary>
        bool GOPLenVariable { get; set; }

        /// <summary> サムネイル情報 </summary>
        bool Thumbnail { get; set; }

        ///<summary> 記録接続状態 </summary>
        byte RelayRec { get; set; }

        /// <summary> インターバル記録１フレーム </summary>
        bool IntervalRec { get; set; }

        /// <summary> CC3未対応記録方式（別レコーダーによる変換が必要な場合） </summary>
        bool CC5NG { get; set; }

        /// <summary> 記録時刻取得状態 </summary>
        byte RecTimeFlag { get; set; }

        /// <summary> シーンセレクト／スタジオ記録スタートアップ機能記録情報 </summary>
        byte SceneExtMode { get; set; }

        /// <summary> 記録モード </summary>
        ushort SceneBaseMode { get; set; }

        /// <summary> 記録モードに対応する日付フォルダ番号 </summary>
        ushort DCFDirNo { get; set; }

        /// <summary> ファイル番号 </summary>
        ushort DCFFileNo { get; set; }

        /// <summary>  ユーザー設定記録モード名（最大６文字）</summary>
        string RecModeName { get; set; }

        /// <summary>  超解像情報 </summary>
        byte SuperResolution { get; set; }
    }
}
