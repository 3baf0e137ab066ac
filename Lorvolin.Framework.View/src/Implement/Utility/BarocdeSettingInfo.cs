/*
 * Holds one link between a maker-info string and a parameter file. A scanned value matches when
 * its length equals the stored length and the characters in the 1-based span LinkStart..LinkEnd
 * equal those of the stored MakerInfo1.
 */
namespace Lorvolin.Framework.View.Implement.Utility
{
    /// <summary>
    /// バーコード(メーカー情報1)とパラメータファイルの紐付け1件
    /// </summary>
    public class BarocdeSettingInfo
    {
        /// <summary>紐付けたパラメータファイルのパス</summary>
        public string PrmFilePath { get; set; }

        /// <summary>登録時のメーカー情報1</summary>
        public string MakerInfo1 { get; set; }

        /// <summary>メーカー情報1の長さ</summary>
        public int Length { get; set; }

        /// <summary>紐付けに使う桁の開始位置(1から)</summary>
        public int LinkStart { get; set; }

        /// <summary>紐付けに使う桁の終了位置(1から、開始位置を含む)</summary>
        public int LinkEnd { get; set; }

        /// <summary>
        /// 読み込んだメーカー情報がこの紐付けに当たるか。長さが同じで、紐付け桁の文字が同じなら当たる。
        /// </summary>
        public bool IsLinked(string makerInfo)
        {
            string value = GetLinkValue(makerInfo, Length, LinkStart, LinkEnd);
            // A scanned value of the wrong length gives null and never matches. A stored
            // MakerInfo1 that no longer fits Length also yields no match.
            return value != null && value == GetLinkValue(MakerInfo1, Length, LinkStart, LinkEnd);
        }

        /// <summary>
        /// 紐付け桁の文字列。長さが違うか桁が範囲外なら null。
        /// </summary>
        public static string GetLinkValue(string makerInfo, int length, int start, int end)
        {
            // For "ABCDEF" with length 6, start 2 and end 4, the result is Substring(1, 3), which
            // is "BCD". A span past the length or reversed gives null.
            if (makerInfo == null || makerInfo.Length != length || start < 1 || end < start || end > length)
            {
                return null;
            }
            return makerInfo.Substring(start - 1, end - start + 1);
        }
    }
}
