/*
 * Hands out one shared reader for the Common strings and checks that its resource file carries the
 * expected marker.
 */
namespace Lorvolin.Framework.View.Resource.Implement.Manager
{
    using Lorvolin.Framework.View.Resource.Interface;
    using Lorvolin.Framework.View.Resource.Interface.Common;

    internal class CommonStringManager : BaseStringManager, ICommonStringManager
    {
        /// <summary>
        /// Common用資源読み取りクラスのインスタンス
        /// </summary>
        private static ICommonString _commonString;

        /// <summary>
        /// Common用資源読み取りクラスのインスタンスを作成
        /// </summary>
        /// <returns>Common用資源読み取りクラスのインスタンスを作成</returns>
        public ICommonString CreateCommon()
        {
            // The field is static, so the first CreateCommon on any manager instance builds the
            // reader, and later calls from any instance reuse it.
            if (null == _commonString)
            {
                _commonString = new Implement.Common.CommonString();
            }

            return _commonString;
        }

        /// <summary>
        /// 文字列チェック
        /// </summary>
        /// <returns>文字列が同じであればtrue</returns>
        public bool CheckResource()
        {
            ICommonString resourceString = CreateCommon();

            // Reads the same entry as the ResourceCheck property. BaseStringManager.CheckResource
            // then compares it with the marker.
            string text = resourceString.GetString("ResourceCheck");

            return CheckResource(text);
        }
    }
}
