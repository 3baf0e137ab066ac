/*
 * Holds fixed resource settings: the Language section and lcid key names, an lcid range from 0 to
 * 12, an encryption flag, and two data file paths next to the executable. IBaseStringManager adds
 * the CheckResource check that the string managers here inherit.
 */
using System;
using System.IO;
using System.Reflection;

namespace Lorvolin.Framework.View.Resource.Interface {
    /// <summary>
    /// リソースファイル定義クラス
    /// </summary>
    public static class ResourceFileDefine {

        /// <summary> セクション名 : 言語情報 </summary>
        public static String LANGUAGE_SECTION_NAME = "Language";

        /// <summary> キー名 : 言語ID(lcid) </summary>
        public static String LANGUAGE_KEY_NAME_LCID = "lcid";

        /// <summary> 言語ID翻訳テーブルの初期値(0:日本語)を設定 </summary>
        public static int LANGUAGE_KEY_NAME_LCID_DEFAULT = 0;

        /// <summary> 言語ID翻訳テーブルの開始(0:日本語) </summary>
        public static int LANGUAGE_KEY_NAME_LCID_MIN = 0;

        /// <summary> 言語ID翻訳テーブルの終了(12:韓国語) </summary>
        public static int LANGUAGE_KEY_NAME_LCID_MAX = 12;

        /// <summary>リソースファイルが暗号化されるかどうかのフラグ</summary>
        public static bool IsCrypt {
            // The value is hard-coded to true, and nothing sets it otherwise.
            get { return true; }
        }

        /// <summary>アプリケーションの設定ファイルのパス</summary>
        public static String Path {
            get {
                // The path is rebuilt on each read from the entry assembly's directory, not the
                // working directory; for example, an executable in directory D gives
                // D\setting.dat.
                return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "setting.dat");
            }
        }

        /// <summary>診断値補正に使用されるパラメータのファイルのパス</summary>
        public static String ModifyParameterPath {
            get {
                // This follows the same rule as Path, giving periSetting.dat in the same
                // directory.
                return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "periSetting.dat");
            }
        }
    }

    /// <summary>基底文字列管理インターフェースクラス</summary>
    public interface IBaseStringManager {

        /// <summary>リソースが使用できるかどうかをチェックする</summary>
        /// <returns>リソースが正しいなら true。</returns>
        bool CheckResource();

    }
}
