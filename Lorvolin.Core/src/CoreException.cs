/*
 * Defines an exception that carries an optional HRESULT-style result code plus caller details:
 * either a source file name and line, or a module and method name. Constructors that take a
 * MethodBase build the base message through the static FormatMessage helpers, because the base
 * constructor runs before the constructor body. Fields never set by the chosen constructor keep
 * their defaults, so readers get "" or -1 instead of null.
 */
using System;
using System.Reflection;

namespace Lorvolin.Core
{
    /// <summary>
    /// 共通例外
    /// </summary>
    public class CoreException : Exception
    {
        /// <summary>
        /// Stays "" when no file name is given or the given one is null, so SourceFileName never
        /// returns null.
        /// </summary>
        readonly string _fileName = "";     // 呼び出しファイル名
        /// <summary>
        /// -1 means no line was supplied; only the two filename constructors assign it, and they
        /// store whatever value is passed.
        /// </summary>
        readonly int _line = -1;            // 呼び出し行
        readonly string _moduleName = "";   // アセンブリ名
        readonly string _methodName = "";   // メソッド名

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CoreException() { }

        //=== コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        public CoreException(String message)
            : base(message, null)
        {
            // Message-only constructors force the result code to 0; the parameterless constructor
            // skips this and keeps the base Exception default.
            HResult = 0;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="innerException">内部例外</param>
        public CoreException(String message, Exception innerException)
            : base(message, innerException)
        {
            HResult = 0;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="hr">HRESULT値</param>
        public CoreException(int hr)
            : base(hr.ToString(), null)
        {
            // The message is the decimal text of hr, so hr = 5 gives Message "5" and ResultCode 5.
            HResult = hr;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="hr">HRESULT値</param>
        /// <param name="innerException">内部例外</param>
        public CoreException(int hr, Exception innerException)
            : base(hr.ToString(), innerException)
        {
            HResult = hr;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="hr">HRESULT値</param>
        /// <param name="innerException">内部例外</param>
        public CoreException(String message, int hr, Exception innerException)
            : base(message, innerException)
        {
            HResult = hr;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="filename">呼び出しファイル名</param>
        /// <param name="line">呼び出し行</param>
        /// <param name="innerException">内部例外</param>
        public CoreException(String message, String filename, int line, Exception innerException)
            : base(message, innerException)
        {
            HResult = 0;
            // A null filename is ignored so the "" default survives; the line is stored
            // regardless.
            if (filename != null)
            {
                _fileName = filename;
            }
            _line = line;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="hr">HRESULT値</param>
        /// <param name="filename">呼び出しファイル名</param>
        /// <param name="line">呼び出し行</param>
        /// <param name="innerException">内部例外</param>
        public CoreException(String message, int hr, String filename, int line, Exception innerException)
            : base(message, innerException)
        {
            HResult = hr;
            if (filename != null)
            {
                _fileName = filename;
            }
            _line = line;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="moduleName">アセンブリ名</param>
        /// <param name="methodName">メソッド名</param>
        /// <param name="innerException">内部例外</param>
        public CoreException(String message, String moduleName, String methodName, Exception innerException)
            : base(message, innerException)
        {
            HResult = 0;
            // Each name is checked separately, so one can be set while the other stays "".
            if (moduleName != null)
            {
                _moduleName = moduleName;
            }
            if (methodName != null)
            {
                _methodName = methodName;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="hr">HRESULT値</param>
        /// <param name="moduleName">アセンブリ名</param>
        /// <param name="methodName">メソッド名</param>
        /// <param name="innerException">内部例外</param>
        public CoreException(String message, int hr, String moduleName, String methodName, Exception innerException)
            : base(message, innerException)
        {
            HResult = hr;
            if (moduleName != null)
            {
                _moduleName = moduleName;
            }
            if (methodName != null)
            {
                _methodName = methodName;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="methodBase">例外発生個所のメソッド</param>
        /// <param name="innerException">内部例外</param>
        public CoreException(String message, MethodBase methodBase, Exception innerException)
            : base(FormatMessage(message, methodBase), innerException)
        {
            HResult = 0;
            if (methodBase != null)
            {
                _moduleName = methodBase.Module.Name;
                // Built in the same "Type.Method" form that FormatMessage puts into the message,
                // using the short type name without its namespace.
                _methodName = String.Format("{0}.{1}", methodBase.DeclaringType.Name, methodBase.Name);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="hr">HRESULT値</param>
        /// <param name="methodBase">例外発生個所のメソッド</param>
        /// <param name="innerException">内部例外</param>
        public CoreException(String message, int hr, MethodBase methodBase, Exception innerException)
            : base(FormatMessage(message, hr, methodBase), innerException)
        {
            HResult = hr;
            if (methodBase != null)
            {
                _moduleName = methodBase.Module.Name;
                _methodName = String.Format("{0}.{1}", methodBase.DeclaringType.Name, methodBase.Name);
            }
        }

        //=== メソッド

        /// <summary>
        /// エラーメッセージの書式を整える
        /// </summary>
        private static string FormatMessage(String message, int hr, MethodBase methodBase)
        {
            if (methodBase != null)
            {
                // X8 writes hr as eight uppercase hex digits and no space separates it from the
                // message; module "App.dll", type "Worker", method "Run", message "failed", hr 255
                // gives "[App.dll] Worker.Run : failed(0x000000FF)". A negative hr prints its
                // two's-complement bits.
                return String.Format("[{0}] {1}.{2} : {3}(0x{4:X8})", methodBase.Module.Name, methodBase.DeclaringType.Name, methodBase.Name, message, hr);
            }
            else
            {
                // Without a method, only the hex code is appended: "failed" with hr 255 becomes
                // "failed(0x000000FF)".
                return String.Format("{0}(0x{1:X8})", message, hr);
            }
        }
        /// <summary>
        /// Called from the base initializer of the MethodBase constructor without hr, so it must be
        /// static and cannot touch instance fields.
        /// </summary>
        private static string FormatMessage(String message, MethodBase methodBase)
        {
            if (methodBase != null)
            {
                return String.Format("[{0}] {1}.{2} : {3}", methodBase.Module.Name, methodBase.DeclaringType.Name, methodBase.Name, message);
            }
            else
            {
                // With no method, the message passes through unchanged and no prefix or code is
                // added.
                return message;
            }
        }

        //=== プロパティ

        /// <summary>
        /// 終了コードを取得する。
        /// </summary>
        public int ResultCode
        {
            // Reads the HResult set by the constructors; it is 0 for every constructor without an
            // hr argument except the parameterless one.
            get { return HResult; }
        }

        /// <summary>
        /// 例外発生元のソース コード ファイル名を取得する
        /// </summary>
        public string SourceFileName
        {
            // "" when the exception was built without a non-null file name.
            get { return _fileName; }
        }

        /// <summary>
        /// 例外発生元のソース コードの行番号を取得する
        /// </summary>
        public int SourceFileLineNumber
        {
            // -1 unless a filename constructor was used.
            get { return _line; }
        }

        /// <summary>
        /// 例外発生元のアセンブリ／クラス ライブラリ/モジュール名を取得する
        /// </summary>
        public string ModuleName
        {
            // Filled either from the moduleName argument or from MethodBase.Module.Name, and
            // otherwise "".
            get { return _moduleName; }
        }

        /// <summary>
        /// 例外を発生させたメソッド
        /// </summary>
        public string MethodName
        {
            // In the MethodBase constructors this is "Type.Method"; in the string constructors it
            // is whatever text the caller passed.
            get { return _methodName; }
        }
    }
}
