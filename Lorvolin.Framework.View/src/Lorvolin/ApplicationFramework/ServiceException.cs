/*
 * Builds an exception whose message can carry a hexadecimal error code and a "[module]
 * Type.Method" location prefix taken from a reflection MethodBase. Shorter constructors chain to a
 * fuller overload of their group. Those given a code pass it through the three-argument
 * FormatMessage helper and store it as HResult, while those without a code store 0. When a
 * MethodBase is given, the module name and "Type.Method" are also kept in ModuleName and
 * MethodName, which otherwise stay null.
 */
namespace Lorvolin.ApplicationFramework
{
    using System;
    using System.Reflection;

    /// <summary>
    /// 错误信息处理类.
    /// </summary>
    public class ServiceException : Exception
    {
        /// <summary>
        /// 初始化ServiceException类的新实例.
        /// </summary>
        public ServiceException()
        {
            // Replaces whatever default HResult the base Exception assigns, so a code-less
            // instance reports 0 through the read-only HResult property below.
            base.HResult = 0;
        }

        /// <summary>
        /// 初始化ServiceException类的新实例.
        /// </summary>
        /// <param name="message">错误消息</param>
        public ServiceException(string message)
            : this(message, (Exception)null)
        {
        }

        /// <summary>
        /// 初始化ServiceException类的新实例.
        /// </summary>
        /// <param name="message">错误消息</param>
        /// <param name="innerException">内部错误对象</param>
        public ServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
            // The message-only constructor also ends here, so its message reaches the base
            // unchanged, with no code appended.
            base.HResult = 0;
        }

        /// <summary>
        /// 初始化ServiceException类的新实例.
        /// </summary>
        /// <param name="message">错误消息</param>
        /// <param name="hr">HResult的错误代码</param>
        public ServiceException(string message, int hr)
            : this(message, hr, (Exception)null)
        {
        }

        /// <summary>
        /// 初始化ServiceException类的新实例.
        /// </summary>
        /// <param name="message">错误消息</param>
        /// <param name="hr">Result的错误代码</param>
        /// <param name="innerException">内部错误对象</param>
        public ServiceException(string message, int hr, Exception innerException)
            : base(FormatMessage(message, hr, null), innerException)
        {
            // The code is both appended to the message text by FormatMessage and stored here, so
            // callers can read it without parsing the text.
            base.HResult = hr;
        }

        /// <summary>
        /// 初始化ServiceException类的新实例.
        /// </summary>
        /// <param name="message">错误消息</param>
        /// <param name="methodBase">方法参数</param>
        public ServiceException(string message, MethodBase methodBase)
            : this(message, methodBase, null)
        {
        }

        /// <summary>
        /// 初始化ServiceException类的新实例.
        /// </summary>
        /// <param name="message">错误消息</param>
        /// <param name="methodBase">方法参数</param>
        /// <param name="innerException">内部错误对象</param>
        public ServiceException(string message, MethodBase methodBase, Exception innerException)
            : base(FormatMessage(message, methodBase), innerException)
        {
            // Without an error code the message gets only the location prefix, and HResult is set
            // to 0.
            base.HResult = 0;
            if (methodBase != null)
            {
                // These are the same values FormatMessage put into the message prefix, kept as
                // separate fields for callers that want them unparsed.
                this.ModuleName = methodBase.Module.Name;
                this.MethodName = string.Format("{0}.{1}", methodBase.DeclaringType.Name, methodBase.Name);
            }
        }

        /// <summary>
        /// 初始化ServiceException类的新实例.
        /// </summary>
        /// <param name="message">错误消息</param>
        /// <param name="hr">错误代码</param>
        /// <param name="methodBase">方法参数</param>
        public ServiceException(string message, int hr, MethodBase methodBase)
            : this(message, hr, methodBase, null)
        {
        }

        /// <summary>
        /// 初始化ServiceException类的新实例.
        /// </summary>
        /// <param name="message">错误消息</param>
        /// <param name="hr">错误代码</param>
        /// <param name="methodBase">方法参数</param>
        /// <param name="innerException">内部错误对象</param>
        public ServiceException(string message, int hr, MethodBase methodBase, Exception innerException)
            : base(FormatMessage(message, hr, methodBase), innerException)
        {
            // Mirrors the code-less MethodBase constructor, but here the formatted message also
            // ends with the hex code.
            base.HResult = hr;
            if (methodBase != null)
            {
                this.ModuleName = methodBase.Module.Name;
                this.MethodName = string.Format("{0}.{1}", methodBase.DeclaringType.Name, methodBase.Name);
            }
        }

        #region Public Properties
        /// <summary>
        /// 当前异常的错误信息.
        /// </summary>
        public new int HResult { get { return base.HResult; } }

        /// <summary>
        /// 当前异常的类模块名.
        /// </summary>
        public string ModuleName { get; private set; }

        /// <summary>
        /// 当前异常的函数名.
        /// </summary>
        public string MethodName { get; private set; }
        #endregion

        /// <summary>
        /// Appends the code as eight uppercase hex digits. For example, message "Failed" with hr
        /// 255 and no method gives "Failed(0x000000FF)". A negative code prints in its 32-bit
        /// two's-complement form, so -1 gives FFFFFFFF.
        /// </summary>
        private static string FormatMessage(string message, int hr, MethodBase methodBase)
        {
            if (methodBase != null)
            {
                // For example, method "Save" on type "Store" in module "App.dll", with message
                // "Failed" and hr 1, gives "[App.dll] Store.Save : Failed(0x00000001)".
                return string.Format(
                    "[{0}] {1}.{2} : {3}(0x{4:X8})",
                    methodBase.Module.Name,
                    methodBase.DeclaringType.Name,
                    methodBase.Name,
                    message,
                    hr);
            }
            else
            {
                return string.Format(
                    "{0}(0x{1:X8})",
                    message,
                    hr);
            }
        }

        /// <summary>
        /// Code-less counterpart used by the MethodBase constructors that take no hr, producing the
        /// same prefix layout without the trailing code.
        /// </summary>
        private static string FormatMessage(string message, MethodBase methodBase)
        {
            if (methodBase != null)
            {
                return string.Format(
                    "[{0}] {1}.{2} : {3}",
                    methodBase.Module.Name,
                    methodBase.DeclaringType.Name,
                    methodBase.Name,
                    message);
            }
            else
            {
                // With no method the message is returned as is, so a null message stays null when
                // passed to the base constructor.
                return message;
            }
        }
    }
}
