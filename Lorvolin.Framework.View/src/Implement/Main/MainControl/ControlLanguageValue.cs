/*
 * Builds a fixed list of language entries for a control, each pairing a display name from the
 * main-form common string resources with a Windows locale ID. CreateList fetches the resource
 * strings once and adds the entries in a set order, so each entry's position in the list follows
 * that order.
 */
using System.Collections.Generic;

using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    /// <summary>コントロールの言語コレクションクラス</summary>
    public class ControlLanguageValue
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="name">言語名</param>
        /// <param name="lcid">言語ロケールID</param>
        public ControlLanguageValue(string name, int lcid)
        {
            this.Name = name;
            this.Lcid = lcid;
        }

        /// <summary>言語名</summary>
        public string Name { get; set; }

        /// <summary>ロケールID</summary>
        public int Lcid { get; set; }

        /// <summary>言語リソースから言語リストを生成します。</summary>
        /// <returns>言語リスト</returns>
        public static List<ControlLanguageValue> CreateList()
        {
            var list = new List<ControlLanguageValue>();
            try
            {
                // The string set is created once and reused for every entry. If getting it throws,
                // no entries are added and the list comes back empty.
                ICommonString cs = ResourceFactory.GetMainFormStringManager().CreateCommon();
                list.Add(new ControlLanguageValue(cs.LanguageEn, 0x0809)); // 英語
                list.Add(new ControlLanguageValue(cs.LanguageGe, 0x0407)); // ドイツ語
                list.Add(new ControlLanguageValue(cs.LanguageDu, 0x0413)); // オランダ語
                list.Add(new ControlLanguageValue(cs.LanguageFr, 0x040C)); // フランス語
                list.Add(new ControlLanguageValue(cs.LanguageIt, 0x0410)); // イタリア語
                list.Add(new ControlLanguageValue(cs.LanguageSp, 0x040A)); // スペイン語
                list.Add(new ControlLanguageValue(cs.LanguageFi, 0x040B)); // フィンランド語
                list.Add(new ControlLanguageValue(cs.LanguageSw, 0x041D)); // スウェーデン語
                list.Add(new ControlLanguageValue(cs.LanguageNo, 0x0414)); // ノルウェー語
                list.Add(new ControlLanguageValue(cs.LanguageDa, 0x0406)); // デンマーク語
            }
            catch
            {
                // エラーが発生した場合はなにもしない。
            }

            // Because the catch swallows every exception, a failure partway through returns only
            // the entries added before it, and callers never get an exception from this method.
            return list;
        }
    }
}
