/*
 * Disposable service contract that exposes a read-only Name string.
 */
using System;

namespace Lorvolin.ApplicationFramework
{
    /// <summary>
    /// サービスインターフェース
    /// </summary>
    public interface IService : IDisposable
    {
        string Name
        {
            get;
        }
    }
}
