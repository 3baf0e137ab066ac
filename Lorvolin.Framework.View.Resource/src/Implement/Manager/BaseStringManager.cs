/*
 * Base class for the string managers, holding the marker comparison used to validate a loaded
 * resource file.
 */
namespace Lorvolin.Framework.View.Resource.Implement.Manager
{
    internal class BaseStringManager
    {
        /// <summary>
        /// 資源チェック用文字列
        /// </summary>
        private readonly string _chkString = "Maintenance";

        /// <summary>
        /// 文字列チェック
        /// </summary>
        /// <param name="text">チェックする文字列</param>
        /// <returns>文字列が同じであればture</returns>
        protected bool CheckResource(string text)
        {
            // The comparison is case-sensitive, and a null text compares unequal, so a missing
            // entry yields false.
            return (0 == string.Compare(_chkString, text, false));
        }
    }
}
