/*
 * Finds block classes by reflection in BlockBase's assembly and lists them by name. On Compare it
 * parses both text boxes into bytes, reads each through ReadBlock and fills the list view with one
 * row per public field of the GetBlock result. _blockTypes and the combo items share one order, so
 * the combo index selects the type. Parse or read failures produce one notice and leave the list
 * empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.Common;

namespace Lorvolin.Framework.View.Implement.Dialog.Tool
{
    /// <summary>
    /// モーターブロック比較ツール
    /// </summary>
    /// <remarks>
    /// Compares two dumps of one motor block. The block data is entered as the history logs keep
    /// it (hexadecimal bytes separated by spaces); each dump is read with the block's own class
    /// (Block*: SetBlockData, then GetBlock for the Block*Convert values) and the values are
    /// listed side by side, differing ones in red.
    /// </remarks>
    public partial class BlockCompareDialog : Form
    {
        /// <summary>
        /// 比較できるブロッククラス（GetBlockで変換値を返すもの）
        /// </summary>
        private readonly List<Type> _blockTypes;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BlockCompareDialog()
        {
            InitializeComponent();
            // Activator.CreateInstance in ReadBlock needs the parameterless constructor, and the
            // later Invoke needs a public parameterless GetBlock. Sorting by name keeps the combo
            // order stable.
            _blockTypes = typeof(BlockBase).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(BlockBase)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null
                    && t.GetMethod("GetBlock", Type.EmptyTypes) != null)
                .OrderBy(t => t.Name)
                .ToList();
            foreach (Type type in _blockTypes)
            {
                this._blockTypeComboBox.Items.Add(type.Name);
            }
            // With no matching type the combo stays unselected, and Compare returns at once.
            if (_blockTypes.Count > 0)
            {
                this._blockTypeComboBox.SelectedIndex = 0;
            }
            try
            {
                this.Icon = CommonImage.AppIcon;
                var common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                this.Text = common.ApplicationTitle;
                this._closeButton.Text = common.Close;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 16進ダンプ（"0A FF 12 ..."）をバイト列にする
        /// </summary>
        public static byte[] ParseHex(string text)
        {
            // Spaces, tabs, line breaks and commas all separate tokens and empty tokens are
            // dropped, so "0A, FF\r\n12" gives 0x0A, 0xFF, 0x12. A token that is not hex, or that
            // exceeds a byte such as "1FF", throws; the caller catches it. Empty text gives an
            // empty array.
            return text.Split(new char[] { ' ', '\t', '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => byte.Parse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture))
                .ToArray();
        }

        /// <summary>
        /// ブロックの変換値一覧（項目名、値）
        /// </summary>
        /// <returns>データがブロックとして読めない場合はnull</returns>
        public static List<KeyValuePair<string, string>> ReadBlock(Type blockType, byte[] data)
        {
            // A fresh instance for each call keeps the two dumps from sharing state.
            var block = (BlockBase)Activator.CreateInstance(blockType);
            block.SetBlockData(data);
            // A block that could not take the data keeps its empty contents, so it would write
            // back other bytes than it was given.
            byte[] stored = block.GetBlockData();
            // Only the first stored.Length bytes must match, so extra trailing bytes are accepted.
            // Example: a block that stores 4 bytes accepts 6 input bytes whose first 4 match, but
            // rejects 3 input bytes.
            if (stored == null || data.Length < stored.Length || !data.Take(stored.Length).SequenceEqual(stored))
            {
                return null;
            }
            // If GetBlock returns null, values.GetType() throws and the caller shows the notice.
            object values = blockType.GetMethod("GetBlock", Type.EmptyTypes).Invoke(block, null);
            var list = new List<KeyValuePair<string, string>>();
            foreach (FieldInfo field in values.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                list.Add(new KeyValuePair<string, string>(field.Name, FormatValue(field.GetValue(values))));
            }
            return list;
        }

        private static string FormatValue(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // A string is itself IEnumerable of char, so it is excluded. Collections are joined
            // with spaces, for example an int array 1, 2, 3 gives "1 2 3". Invariant culture keeps
            // 1.5 as "1.5" on every locale.
            var items = value as IEnumerable;
            if (items != null && !(value is string))
            {
                return string.Join(" ", items.Cast<object>().Select(o => Convert.ToString(o, CultureInfo.InvariantCulture)));
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 比較ボタンクリック
        /// </summary>
        private void _compareButton_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed compare leaves no old rows behind.
            this._resultListView.Items.Clear();
            int index = this._blockTypeComboBox.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            List<KeyValuePair<string, string>> left = null;
            List<KeyValuePair<string, string>> right = null;
            // Exceptions from parsing, instantiation or Invoke are swallowed. If the left dump
            // reads and the right one throws, left is set and right stays null; the check below
            // handles both cases.
            try
            {
                left = ReadBlock(_blockTypes[index], ParseHex(this._leftTextBox.Text));
                right = ReadBlock(_blockTypes[index], ParseHex(this._rightTextBox.Text));
            }
            catch
            {
            }
            if (left == null || right == null)
            {
                try
                {
                    MessageUtil.Show(ResourceFactory.GetNoticeStringManager().CreateMain().ParameterFileError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch
                {
                }
                return;
            }

            // BeginUpdate and EndUpdate suppress redrawing while the rows are added.
            this._resultListView.BeginUpdate();
            // Rows pair by index: both lists come from the same block type and so list the same
            // fields in the same order.
            for (int i = 0; i < left.Count; i++)
            {
                var item = new ListViewItem(new string[] { left[i].Key, left[i].Value, right[i].Value });
                // Formatted texts are compared as plain strings, so "1 2" against "1 3" marks the
                // row red.
                if (left[i].Value != right[i].Value)
                {
                    item.ForeColor = Color.Red;
                }
                this._resultListView.Items.Add(item);
            }
            this._resultListView.EndUpdate();
        }

        /// <summary>
        /// The designer also makes this button the CancelButton, so Esc closes the dialog too.
        /// </summary>
        private void _closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
