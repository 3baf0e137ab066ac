
/*
 * Holds the SW and MT firmware update parameters for one bike update. Assigning either one raises
 * the inherited IsTargetFile flag when that part reports a target file, so the flag is true if
 * either part has one.
 */
namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 電動アシスト自転車用アップデートパラメータクラス
    /// </summary>
    public class BikeUpdateParameter : UpdateParameter
    {
        #region プロパティ
        /// <summary>
        /// 通信用MTアップデートパラメータ
        /// </summary>
        public MtFirmUpdateParameter MtParameter { 
            get
            {
                return _MtParameter;
            }
            set
            {
                _MtParameter = value;
                // The flag is only ever set to true, never cleared. Replacing the value with one
                // that has no target file leaves IsTargetFile true, and assigning null throws
                // NullReferenceException when IsTargetFile is read.
                if (_MtParameter.IsTargetFile)
                {
                    /// <summary>
                    /// 対象ファイル存在有無
                    /// </summary>
                    IsTargetFile = true;
                }
            }
        }

        /// <summary>
        /// SWアップデートパラメータ
        /// </summary>
        public SwFirmUpdateParameter SwParameter {
            get
            {
                return _SwParameter;
            }
            set
            {
                _SwParameter = value;
                // Same rule as MtParameter: the SW part can only raise the shared flag, and a null
                // value throws.
                if (_SwParameter.IsTargetFile)
                {
                    /// <summary>
                    /// 対象ファイル存在有無
                    /// </summary>
                    IsTargetFile = true;
                }
            }
        }
        #endregion

        #region フィールド
        private MtFirmUpdateParameter _MtParameter;
        private SwFirmUpdateParameter _SwParameter;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BikeUpdateParameter()
        { 
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sw">SWアップデートパラメータ</param>
        /// <param name="mt">MTアップデートパラメータ</param>
        public BikeUpdateParameter(SwFirmUpdateParameter sw, MtFirmUpdateParameter mt)
        {
            // Both go through the setters, so IsTargetFile ends true if either argument has a
            // target file, and a null argument throws.
            SwParameter = sw;
            MtParameter = mt;
        }
        #endregion
    }
}
