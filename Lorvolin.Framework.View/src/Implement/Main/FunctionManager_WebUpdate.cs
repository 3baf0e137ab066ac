/*
 * Runs a web update check. The AllWebUpdate worker stays in _allWebUpdate while OnCheck runs, so
 * Dispose can still release it, and is disposed and cleared afterwards.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// Webアップデート機能
    /// </summary>
    public partial class FunctionManager
    {
        /// <summary>
        /// Web更新機能 開始
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnWebUpdateStart(ref RequestEventArgs e)
        {
            // WebUpdate機能の生成 処理
            _allWebUpdate = new AllWebUpdate(_baseForm, _iniUtil, this, _connectManager);
            if (_allWebUpdate != null)
            {
                _allWebUpdate.OnCheck(ref e);

                _allWebUpdate.Dispose();
                _allWebUpdate = null;
            }

            return true;
        }
    }
}
