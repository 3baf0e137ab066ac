namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// 名称情報を格納するインターフェイス
    /// </summary>
    public interface INameInfo : IMakerPrivateData
    {
        /// <summary> 型名文字コードセット </summary>
        byte ModelNameCharacterSet { get; set; }

        /// <summary> 型名 </summary>
        string ModelName { get; set; }

        /// <summary> 記録モード拡張名（１）文字コードセット </summary>
        byte SceneExtNameCharacterSet { get; set; }

        /// <summary> 記録モード拡張名（１） </summary>
        string SceneExtName { get; set; }

        /// <summary> 記録モード拡張名（２）文字コードセット </summary>
        byte SceneExtName2CharacterSet { get; set; }

        /// <summary> 記録モード拡張名（２） </summary>
        string SceneExtName2 { get; set; }

        /// <summary> 記録モード拡張名（３）文字コードセット </summary>
        byte SceneExtName3CharacterSet { get; set; }

        /// <summary> 記録モード拡張名（３） </summary>
        string SceneExtName3 { get; set; }
    }
}
