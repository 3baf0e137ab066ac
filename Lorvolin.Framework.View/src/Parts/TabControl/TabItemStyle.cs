namespace Lorvolin.Framework.View.Parts.TabControl
{
    /// <summary>
    /// ColorTabControl のタブの表示形式
    /// </summary>
    public enum TabItemStyle
    {
        /// <summary>全タブに文字を表示</summary>
        Normal,

        /// <summary>選択中のタブだけ文字を表示し、他はアイコンのみ</summary>
        SelectedTextWithIcon,
    }
}
