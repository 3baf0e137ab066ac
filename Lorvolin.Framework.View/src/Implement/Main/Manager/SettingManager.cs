/*
 * Implements IDisposable with an empty Dispose, so disposing an instance releases nothing.
 */
using System;

using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 機能情報・環境設定マネージャクラス
    /// </summary>
    public class SettingManager : IDisposable
    {
        #region IDisposable メンバ

        public void Dispose()
        {
        }

        #endregion
    }
}
