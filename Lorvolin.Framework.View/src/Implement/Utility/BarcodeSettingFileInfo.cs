/*
 * Holds the barcode link tables, with one list of entries per table type. Each entry ties a
 * maker-info string to a parameter file path. Entries are added, removed and looked up by
 * maker-info length and the 1-based digit span used for linking. A scanned value resolves through
 * the entry's IsLinked test to a path, or to an empty string. Lookups on a missing or null table
 * return no match rather than throwing.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Framework.View.Implement.Utility
{
    /// <summary>
    /// バーコード紐付け設定ファイルの内容(BarcodeSettingFileUtilで読み書きする)
    /// </summary>
    public class BarcodeSettingFileInfo
    {
        /// <summary>
        /// 紐付け表の種類。ファイルにはセンター(リア)とフロントの2つの表がある。
        /// </summary>
        public enum BarcodeType
        {
            /// <summary>
            /// Rear and Line share this value, and Front and Hall share the next, so as dictionary
            /// keys they reach the same list.
            /// </summary>
            Center2014 = 0,
            Front2014 = 1,
            /// <summary>リア駆動(センター)</summary>
            Rear = Center2014,
            /// <summary>フロント駆動</summary>
            Front = Front2014,
            /// <summary>ライン(センター)</summary>
            Line = Center2014,
            /// <summary>ホール(フロント)</summary>
            Hall = Front2014,
        }

        /// <summary>ファイルフォーマットのバージョン</summary>
        public int FormatVer { get; set; }

        /// <summary>種類ごとの紐付け一覧</summary>
        public Dictionary<BarcodeType, List<BarocdeSettingInfo>> BarcodeInfo { get; set; }

        public BarcodeSettingFileInfo()
        {
            FormatVer = 1;
            BarcodeInfo = new Dictionary<BarcodeType, List<BarocdeSettingInfo>>();
        }

        /// <summary>
        /// 紐付けを追加する
        /// </summary>
        public void AddBarcodeValue(BarcodeType type, string prmPath, string maker1, int start, int end)
        {
            // BarcodeInfo has a public setter and may have been set to null, so it is rebuilt
            // before adding.
            if (BarcodeInfo == null)
            {
                BarcodeInfo = new Dictionary<BarcodeType, List<BarocdeSettingInfo>>();
            }
            if (!BarcodeInfo.ContainsKey(type))
            {
                BarcodeInfo.Add(type, new List<BarocdeSettingInfo>());
            }
            // Length is taken from maker1, which must not be null. Duplicates are not checked
            // here, and IsSameBarcodeValue is the test for that.
            BarcodeInfo[type].Add(new BarocdeSettingInfo
            {
                PrmFilePath = prmPath,
                MakerInfo1 = maker1,
                Length = maker1.Length,
                LinkStart = start,
                LinkEnd = end,
            });
        }

        /// <summary>
        /// 同じ紐付け(メーカー情報、桁)でパスも同じものを削除する
        /// </summary>
        public void DeleteBarcodeValue(BarcodeType type, string prmPath, string maker1, int start, int end)
        {
            List<BarocdeSettingInfo> list = GetList(type);
            if (list == null)
            {
                return;
            }
            // The path is compared without regard to case. Every matching entry is removed, not
            // just the first.
            list.RemoveAll(info => string.Compare(info.PrmFilePath, prmPath, true) == 0 && IsSame(info, maker1, start, end));
        }

        /// <summary>
        /// 同じ紐付け(長さ、桁、紐付け桁の文字)が登録済みか
        /// </summary>
        public bool IsSameBarcodeValue(BarcodeType type, string maker1, int start, int end, out BarocdeSettingInfo info)
        {
            List<BarocdeSettingInfo> list = GetList(type);
            // Returns the first entry in list order with the same length, digit span and linked
            // characters.
            info = (list == null) ? null : list.FirstOrDefault(item => IsSame(item, maker1, start, end));
            return info != null;
        }

        /// <summary>
        /// 紐付けの確認表示用文字列。紐付けに使わない桁を '*' にしたメーカー情報1。
        /// </summary>
        public string CreateLinkCheckValue(string maker1, int start, int end)
        {
            // For "ABCDEF" with start 2 and end 4, the result is "*BCD**". The positions are
            // 1-based, so index i stands for digit i+1.
            char[] value = maker1.ToCharArray();
            for (int i = 0; i < value.Length; i++)
            {
                if (i < start - 1 || i > end - 1)
                {
                    value[i] = '*';
                }
            }
            return new string(value);
        }

        /// <summary>
        /// 読み込んだメーカー情報に紐付いたパラメータファイルのパス。なければ空文字。
        /// </summary>
        public string GetLinkBarcodePrmFilePath(BarcodeType type, string makerInfo)
        {
            List<BarocdeSettingInfo> list = GetList(type);
            // The first linked entry in list order wins when several entries match.
            BarocdeSettingInfo info = (list == null) ? null : list.FirstOrDefault(item => item.IsLinked(makerInfo));
            return (info == null) ? string.Empty : info.PrmFilePath;
        }

        private List<BarocdeSettingInfo> GetList(BarcodeType type)
        {
            List<BarocdeSettingInfo> list = null;
            if (BarcodeInfo != null)
            {
                BarcodeInfo.TryGetValue(type, out list);
            }
            return list;
        }

        private static bool IsSame(BarocdeSettingInfo info, string maker1, int start, int end)
        {
            // The length and span must match exactly before the linked characters are compared.
            return info.Length == maker1.Length && info.LinkStart == start && info.LinkEnd == end
                && info.IsLinked(maker1);
        }
    }
}
