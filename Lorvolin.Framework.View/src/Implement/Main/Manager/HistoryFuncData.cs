/*
 * Keeps section-by-section key/value snapshots of a parent data set as strings and turns them into
 * one INI-like text. InitSectionData is the abstract hook the constructor runs first, and derived
 * code can use it to register per-section delegates in _dicUpdateTo and _dicUpdateFrom. Before
 * GetData serialises _dicData, each _dicUpdateTo delegate runs. UpdateData runs each
 * _dicUpdateFrom delegate to push stored values back. ClearData rebuilds _dicData with one section
 * per _dicUpdateFrom name, and AddData writes only into those sections. The protected Convert
 * methods turn byte arrays and nullable bools to and from the text stored under each key.
 */
using System;
using System.Collections.Specialized;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    // class
    #region abstractクラス HistoryFuncData

    /// <summary>
    /// 履歴データを提供するabstractクラスです。
    /// </summary>
    public abstract class HistoryFuncData
    {
        #region Properties

        /// <summary>
        /// 機能管理のクラスです。
        /// </summary>
        protected FunctionManager FunctionManager
        {
            get;
            set;
        }

        /// <summary>
        /// 履歴データのデータ保存コメントを取得します。
        /// </summary>
        protected string TitleComment
        {
            get;
            set;
        }

        /// <summary>
        /// 履歴データ保存用データです。
        /// </summary>
        protected OrderedDictionary _dicData = new OrderedDictionary();

        /// <summary>
        /// 親データ→履歴用の変換メソッド保存のための「Delegate」登録ディクショナリデータです。
        /// </summary>
        protected OrderedDictionary _dicUpdateTo = new OrderedDictionary();

        /// <summary>
        /// 履歴→親データの変換メソッド保存のための「Delegate」登録ディクショナリデータです。
        /// </summary>
        protected OrderedDictionary _dicUpdateFrom = new OrderedDictionary();
        #endregion


        #region Construct

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public HistoryFuncData(FunctionManager manager)
        {
            // InitSectionData must run before ClearData, because ClearData creates one empty
            // section per key of _dicUpdateFrom. In the reverse order _dicData would stay empty
            // and every AddData would return false. The override is called from the base
            // constructor, so it runs before the derived constructor body and cannot rely on state
            // that body sets.
            this.FunctionManager = manager;

            #region セクション毎のコンバートメソッドを初期化後に、クリア処理
            //-----
            // セクション毎のコンバートメソッドを初期化
            //-----
            InitSectionData();
            //-----
            // データクリア
            //-----
            ClearData();
            #endregion
        }
        #endregion


        #region 実行メソッド

        #region 親データ→履歴変換を実行

        /// <summary>
        /// 親データ→履歴用の変換のための登録ディクショナリにあるDelegateを実行します。
        /// </summary>
        private void UpdateToDictionaryData()
        {
            //-----
            // セクション毎の処理
            //-----
            foreach (string name in _dicUpdateTo.Keys)
            {
                ((Delegate)_dicUpdateTo[name]).DynamicInvoke(name);
            }
        }
        #endregion


        #region 履歴データ→親データ変換を実行

        /// <summary>
        /// 履歴→親データの変換メソッド保存のための「Delegate」登録ディクショナリにあるDelegateを実行します。
        /// </summary>
        private void UpdateFromDictionaryData()
        {
            //-----
            // セクション毎の処理
            //-----
            foreach (string name in _dicUpdateFrom.Keys)
            {
                ((Delegate)_dicUpdateFrom[name]).DynamicInvoke(name);
            }
        }

        /// <summary>
        /// 履歴データを親データに反映します。
        /// </summary>
        public void UpdateData()
        {
            // Runs every _dicUpdateFrom delegate in registration order and passes each its section
            // name. DynamicInvoke is used, so each delegate must take exactly one string argument,
            // and an exception it throws arrives wrapped in TargetInvocationException.
            UpdateFromDictionaryData();
        }
        #endregion
        #endregion


        #region 保存データ取得メソッド

        #region 履歴への保存用データを取得

        /// <summary>
        /// 保存用のデータ情報を取得する。
        /// </summary>
        /// <remarks>
        /// [セッション名]
        /// KEY名=保存データ
        /// KEY名=保存データ
        ///  ︙
        /// 
        /// [セッション名]
        /// KEY名=保存データ
        /// KEY名=保存データ
        /// </remarks>
        /// <returns>保存用のデータ情報</returns>
        public string GetData()
        {
            //-----
            // 親データ→履歴用のコンバートメソッド呼び出し
            //-----
            UpdateToDictionaryData();

            // The title comment is prepended exactly as set, with no line break added. If it is
            // null and no section has keys, context is still null at the end and null is returned.
            string context = TitleComment;
            //-----
            // セッション一覧を取得
            //-----
            foreach (object s in _dicData.Keys)
            {
                // Sections with no keys are skipped entirely, so an unused section leaves no
                // header in the text.
                OrderedDictionary dic = (OrderedDictionary)_dicData[s];
                if (dic.Keys.Count > 0)
                {   //-----
                    // セッション
                    //-----
                    context += "[" + s + "]";
                    context += HistoryData.NewLineCode;
                    //-----
                    // セッション有るキー一覧を取得
                    //-----
                    foreach (object key in dic.Keys)
                    {   //-----
                        // KEYの値
                        //-----
                        context += key + "=" + dic[key];
                        context += HistoryData.NewLineCode;
                    }
                    // An extra line break closes each section, which leaves a blank line between
                    // sections.
                    context += HistoryData.NewLineCode;
                }
            }
            // Example: TitleComment "T" and section "A" holding k=1 give "T[A]" NL "k=1" NL NL,
            // where NL is HistoryData.NewLineCode.
            return context;
        }
        #endregion


        #region 指定のセクション、IEKEY情報を取得する

        /// <summary>
        /// 指定のセクション、KEYの保存データを取得する。
        /// </summary>
        /// <remarks>
        /// セッション名とKEY名の大文字小文字は無視されます。
        /// </remarks>
        /// <param name="section">読みこむセクション名</param>
        /// <param name="key">読みこむKEY名</param>
        /// <returns>保存用の値</returns>
        protected string GetData(string section, string key)
        {
            //-----
            // セクションの存在をチェック
            //-----
            foreach (object s in _dicData.Keys)
            {
                //-----
                // セクションの名称を比較
                //-----
                if (string.Compare((string)s, section, true) == 0)
                {
                    //-----
                    // セクション
                    //-----
                    OrderedDictionary dic = (OrderedDictionary)_dicData[s];
                    //-----
                    // セッション有るキー一覧を取得
                    //-----
                    foreach (object k in dic.Keys)
                    {   //-----
                        // KEY値の比較
                        //-----
                        if (string.Compare((string)k, key, true) == 0)
                        {
                            // Names are compared ignoring case here, but the OrderedDictionary
                            // keys themselves are case-sensitive. If two keys differ only by case,
                            // the first one inserted is returned.
                            return (string)dic[k];
                        }
                    }
                    // Only the first section whose name matches is searched. If the key is not in
                    // it, the loop stops and null is returned without trying later sections.
                    break;
                }
            }
            // null means no matching section or key. A stored empty string comes back as empty, so
            // the two cases stay distinct.
            return null;
        }
        #endregion


        #region 履歴への保存データを追加

        /// <summary>
        /// 保存データを追加する。
        /// </summary>
        /// <remarks>
        /// [指定したセクション名]
        /// KEY名=保存データ
        /// </remarks>
        /// <param name="section">書き込むセクション名</param>
        /// <param name="key">書き込むKEY名</param>
        /// <param name="data">書き込むデータ</param>
        /// <returns>保存結果</returns>
        public bool AddData(string section, string key, string data)
        {
            //-----
            // セッション存在チェック
            //-----
            if (!_dicData.Contains(section))
            {
                // A section exists only if ClearData created it from a _dicUpdateFrom name, so an
                // unregistered section is refused here, not created.
                return false;
            }
            //-----
            // データを指定
            //-----
            OrderedDictionary dic = (OrderedDictionary)_dicData[section];

            // An existing key is overwritten in place and keeps its original position in the
            // GetData output.
            if (!dic.Contains(key))
            {   //-----
                // KEYが無い場合は新規
                //-----
                dic.Add(key, data);
            }
            else
            {   //-----
                // KEYがある場合は更新
                //-----
                dic[key] = data;
            }

            return true;
        }
        #endregion


        #region 履歴への保存データを削除

        /// <summary>
        /// 保存データをクリアする。
        /// </summary>
        /// <remarks>
        /// [セクション名1]
        /// KEY名=
        /// KEY名=
        /// [セクション名2]
        /// KEY名=
        /// KEY名=
        /// </remarks>
        public void ClearData()
        {
            _dicData.Clear();
            // Every stored value is dropped, but the sections are recreated: one empty
            // OrderedDictionary per _dicUpdateFrom name, in that table's order. Names registered
            // only in _dicUpdateTo get no storage, so AddData into them returns false.
            foreach (string name in _dicUpdateFrom.Keys)
            {
                _dicData.Add(name, new OrderedDictionary());
            }
        }
        #endregion
        #endregion


        #region Convert Methods

        /// <summary>
        /// バイナリデータを「２桁の１６進数」と空白でまとめた文字列にする。
        /// </summary>
        /// <param name="cmd">コンバートするバイナリデータ</param>
        /// <returns>１６進数をスペースで区切った文字列</returns>
        protected string ConvertFromCmdData(byte[] cmd)
        {
            // A null array and an empty array both give an empty string.
            if (cmd == null)
            {
                return string.Empty;
            }

            string data = string.Empty;
            foreach (byte value in cmd)
            {   //-----
                // 数値がある場合はスペースを追加
                //-----
                if (!string.IsNullOrEmpty(data))
                {
                    // This separator test works because every byte adds two characters, so data is
                    // empty only before the first byte.
                    data += " ";
                }
                //-----
                // バイナリデータを移行
                //-----
                data += value.ToString("X2");
            }
            // Example: {0x0A, 0xFF, 0x01} gives "0A FF 01".
            return data;
        }

        /// <summary>
        /// 数値の羅列データを２桁の１６進数バイナリに変更
        /// </summary>
        /// <param name="data">変換する数値の１６進数をスペースで区切った文字列</param>
        /// <returns>２桁の１６進数のバイナリ</returns>
        protected byte[] ConvertToCmdData(string data)
        {
            //-----
            // データの解析
            //-----
            if (string.IsNullOrEmpty(data))
            {   // データが無い場合
                return null;
            }
            //-----
            // データを分割
            //-----
            string[] splitDatas = data.Split(' ');
            if ((splitDatas == null) ||
                (0 >= splitDatas.Length))
            {   //-----
                // 分割しきれない場合
                //-----
                return null;
            }
            //-----
            // 数値を１６進数に変更
            //-----
            byte[] buffer = new byte[splitDatas.Length + 0];
            for (int index = 0; index < buffer.Length; index++)
            {   //-----
                // 変換しようとする値が無い場合
                //-----
                if (string.IsNullOrEmpty(splitDatas[index]))
                {
                    // A leading, trailing or doubled space produces an empty token, and the whole
                    // result becomes null instead of a shorter array.
                    return null;
                }
                // Each token is parsed as hexadecimal. A non-hex token throws FormatException and
                // a value above FF throws OverflowException; neither is caught here. Example: "0A
                // FF" gives {0x0A, 0xFF}.
                buffer[index] = Convert.ToByte(splitDatas[index], 16);
            }
            return buffer;
        }

        /// <summary>
        /// バイナリデータを「３桁の数値」とコンマ切でまとめた文字列にする。
        /// </summary>
        /// <param name="cmd">コンバートするバイナリデータ</param>
        /// <returns>数値をコンマで区切った文字列</returns>
        protected string ConvertFromCommaData(byte[] cmd)
        {
            if (cmd == null)
            {
                return string.Empty;
            }

            string data = string.Empty;
            foreach (byte value in cmd)
            {   //-----
                // 数値がある場合はコンマを追加
                //-----
                if (!string.IsNullOrEmpty(data))
                {
                    // Values are written in decimal and joined by comma and space, e.g. {1, 200}
                    // gives "1, 200", the form ConvertToCommaData reads back.
                    data += ", ";
                }
                //-----
                // バイナリデータを移行
                //-----
                data += value.ToString();
            }
            return data;
        }

        /// <summary>
        /// 数値の羅列データを３桁の数値バイナリに変更
        /// </summary>
        /// <param name="data">変換する数値をコンマで区切った文字列</param>
        /// <returns>数値のバイナリ</returns>
        protected byte[] ConvertToCommaData(string data)
        {
            //-----
            // データの解析
            //-----
            if (string.IsNullOrEmpty(data))
            {   // データが無い場合
                return null;
            }
            //-----
            // スペースを削除
            //-----
            data = data.Replace(" ", "");
            //-----
            // データを分割
            //-----
            string[] splitDatas = data.Split(',');
            if ((splitDatas == null) ||
                (0 >= splitDatas.Length))
            {   //-----
                // 分割しきれない場合
                //-----
                return null;
            }
            //-----
            // 数値を３桁の数値に変更
            //-----
            byte[] buffer = new byte[splitDatas.Length + 0];
            for (int index = 0; index < buffer.Length; index++)
            {   //-----
                // 変換しようとする値が無い場合
                //-----
                if (string.IsNullOrEmpty(splitDatas[index]))
                {
                    // All spaces were removed before splitting, so "1, 200" splits into "1" and
                    // "200". A trailing or doubled comma still leaves an empty token and a null
                    // result.
                    return null;
                }
                // Parsed as decimal: a value above 255 throws OverflowException and non-digits
                // throw FormatException.
                buffer[index] = Convert.ToByte(splitDatas[index]);
            }
            return buffer;
        }

        /// <summary>
        /// Nullable&lt;bool&gt;データをStringに変換する。
        /// </summary>
        /// <remarks>
        /// null→"2", true→"0", false→”1”
        /// </remarks>
        /// <param name="data">変換するデータ</param>
        /// <returns>保存用データ</returns>
        protected string ConvertFromBoolData(bool? data)
        {
            if (data == null)
            {
                // The codes run opposite to the usual 0/1: true is "0", false is "1", and null is
                // "2".
                return "2";
            }
            else if (data == false)
            {
                return "1";
            }
            return "0";
        }

        /// <summary>
        /// Stringデータをboolに変換する。
        /// </summary>
        /// <remarks>
        /// "0"→true, 以外→false
        /// </remarks>
        /// <param name="data">変換するデータ</param>
        /// <returns>変換結果</returns>
        protected bool ConvertToBoolData(string data)
        {
            // Only "0" maps to true; "1", "2", null and any other text give false. A null written
            // as "2" therefore reads back as false.
            if (string.Compare("0", data, true) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Nullable&lt;bool&gt; 配列データをStringに変換する。
        /// </summary>
        /// <remarks>
        /// null→"2", true→"0", false→”1”
        /// </remarks>
        /// <param name="data">変換するデータ</param>
        /// <returns>保存用データ</returns>
        protected string ConvertFromBoolData(bool?[] data)
        {
            if (data == null)
            {
                // A null array gives an empty string, while a null element inside the array
                // becomes "2". Example: {true, null, false} gives "0, 2, 1".
                return "";
            }

            string result = string.Empty;
            foreach (bool? value in data)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result += ", ";
                }
                result += ConvertFromBoolData(value);
            }
            return result;
        }

        /// <summary>
        /// 現在のエラー状態と累積情報をStringに変換する。
        /// </summary>
        /// <remarks>
        /// "現在, 累積" (例: true, false → "0, 1")
        /// </remarks>
        /// <param name="data">現在のエラー状態</param>
        /// <param name="count">累積情報</param>
        /// <returns>保存用データ</returns>
        protected string ConvertFromBoolData(bool? data, bool? count)
        {
            // The two values are packed into a two-element array, so the result always has two
            // codes, e.g. null and true give "2, 0".
            return ConvertFromBoolData(new bool?[] { data, count });
        }
        #endregion


        #region データ管理のためのラッパーメソッド

        #region initializeメソッドのラッパー

        /// <summary>
        /// 保存先→比較データの変換メソッドの初期化のラッパーメソッドです。
        /// </summary>
        protected abstract void InitSectionData();

        /// <summary>
        /// 便宜的に作成したデリゲートです。1つのセクションで幾つもメソッドを追加できるようにしています。
        /// </summary>
        /// <param name="section">変更対象のセクション名</param>
        protected delegate void FuncSectionDelegate(string section);
        #endregion
        #endregion
    }
    #endregion
}
