/*
 * Draws its own tab strip. Each tab is filled with a vertical gradient, the selected tab and the
 * hovered tab get a thin colored bar at their top, and icons and text are placed by hand.
 * OnMouseMove tracks the hovered unselected tab in _focusTabIndex and _focusRect and invalidates
 * only the old and new tab rectangles, which OnPaint then redraws through DrawTabItem. A selection
 * change drops queued messages, updates which MultiTextTabPage shows its text, and forces a full
 * repaint.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Lorvolin.ApplicationFramework;

namespace Lorvolin.Framework.View.Parts.TabControl
{
	/// <summary>
	/// カラー付きのタブ
	/// </summary>
	public class ColorTabControl : System.Windows.Forms.TabControl
	{
        /// <summary>
        /// Height in pixels of the colored bar drawn on the selected or hovered tab.
        /// </summary>
        const int _tabForcusHeight = 3;
        public int FocusHeight { get {return _tabForcusHeight;} }

		/// <summary>
		/// タブ内容の表示
		/// </summary>
		private const int _tabIconLeft = 5;
		private const int _tabTextLeft = 3;
        /// <summary>
        /// Set only through IconTab. SelectedTextWithIcon makes tabTextChange show text on the
        /// selected page only.
        /// </summary>
        private TabItemStyle _style;

		/// <summary>
		/// フォーカスの位置
		/// </summary>
		private int _focusTabIndex = -1;
		/// <summary>
		/// _focusTabIndex is -1 when no tab is hovered. _focusRect is the area last marked as the
		/// hovered tab, so moving off that tab repaints it.
		/// </summary>
		private Rectangle _focusRect = new Rectangle();

		/// <summary>選択中タブの色を設定、取得を行います。</summary>
        public Color SelectColor { get; set; }

		/// <summary>フォーカス中タブの色を設定、取得を行います。</summary>
        public Color FocusColor { get; set; }

		/// <summary>通常のタブの色を設定、取得を行います。</summary>
        public Color TabNormalColor { get; set; }

		/// <summary>タブの色を設定、取得を行います。</summary>
        public Color TabBackColor { get; set; }

        /// <summary>
        /// This property can only be set, and setting it immediately reapplies which pages show
        /// their text.
        /// </summary>
        public TabItemStyle IconTab
        {
            set
            {
                _style = value;
                tabTextChange();
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public ColorTabControl()
		{
			// UserPaint together with AllPaintingInWmPaint and DoubleBuffer lets OnPaint draw
			// everything into an off-screen buffer with no separate background erase. ResizeRedraw
			// repaints the whole control on resize.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			
			SelectColor = Color.FromArgb(137, 173, 255);
			FocusColor = Color.FromArgb(255, 194, 57);
			TabBackColor = Color.White;
			TabNormalColor = Color.White;
		}

        /// <summary>
        /// タブサイズの固定化
        /// </summary>
        /// <param name="fix">固定化のON/OFF</param>
        /// <param name="width">ボタンの幅(ON時のみ有効)</param>
        /// <param name="height">ボタンの高さ(ON時のみ有効)</param>
        public void SetFixItemSize(bool fix, int width = 150, int height = 30)
        {
            // Normal lets each tab size to its content. Fixed gives every tab the given size,
            // which is 150 by 30 unless other values are passed.
            if (fix == false)
            {
                this.SizeMode = TabSizeMode.Normal;
                return;
            }
            this.SizeMode = TabSizeMode.Fixed;
            this.ItemSize = new Size(width, height);
        }

		protected override void OnEnabledChanged(EventArgs e)
		{
			this.Refresh();
			base.OnEnabledChanged(e);
		}

        protected override void OnTabIndexChanged(EventArgs e)
        {
            // Switching Enabled off and on makes OnEnabledChanged refresh twice, repainting the
            // strip around the TabIndex change.
            this.Enabled = false;
            base.OnTabIndexChanged(e);
            this.Enabled = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
		{
			// フォーカスの更新判定
			bool updFocus = false;

			bool effective = false;
			Rectangle tabrect = new Rectangle(0, 0, 0, 0);
			System.Drawing.Point p;
			for (int i = 0; i < this.TabCount; i++)
			{
				// 非選択中のみフォーカスを設定可能
				if (this.SelectedIndex != i)
				{
					// The selected tab never gets the hover state, so the cursor over it counts as
					// being outside the tabs. The position comes from Cursor.Position converted to
					// client coordinates, not from e.Location.
					Rectangle rc = this.GetTabRect(i);
					p = this.PointToClient(new Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y));
					if (rc.Contains(p))
					{
						effective = true;

						if (_focusTabIndex != i)
						{
							// フォーカスの更新
							updFocus = true;
							tabrect = rc;
						}

						_focusTabIndex = i;
						break;
					}
				}
			}

			if (effective)
			{
				if (updFocus)
				{
				}
			}
			else
			{
				// タブ外
				if (_focusTabIndex >= 0)
				{
					_focusTabIndex = -1;
					updFocus = true;
				}
			}

			// Invalidates the newly hovered tab and the previously hovered one, then remembers the
			// new one. When the cursor has left all tabs, tabrect is empty, so only the old tab is
			// redrawn.
			if (updFocus)
			{
				this.Invalidate(tabrect);		
				this.Invalidate(_focusRect);
				_focusRect = tabrect;
			}

			base.OnMouseMove(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// タブ外
			_focusTabIndex = -1;
			// Clears the hover state and repaints the whole control.
			this.Invalidate();

			base.OnMouseLeave(e);
		}

		/// <summary>
		/// タブの描画
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
            Rectangle rc = this.ClientRectangle;
			// Draws a 2-pixel gray frame and fills the inside light gray before the tabs are drawn
			// on top.
			e.Graphics.DrawRectangle(new Pen(Color.Gray, 2), rc);
			rc.Inflate(-2, -2);
			e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), rc);

			// Drawing errors are swallowed, so a failed tab draw leaves the frame and background
			// in place.
			try
			{
				int tabCnt = this.TabCount;
				if (tabCnt > 0)
				{
					// 背景
					rc = GetTabRect(0);
					// The strip behind the tabs spans the control width minus the frame and is as
					// tall as the first tab plus 2 pixels.
					e.Graphics.FillRectangle(new SolidBrush(TabBackColor), 1, 1, this.Width - 2, rc.Height + 2);

					for (int i = 0; i < tabCnt; i++)
					{
						DrawTabItem(e.Graphics, i);
					}
				}
			}
			catch (Exception)
			{
			}

		}

        protected void DrawTabItem(Graphics gfx, int nIndex)
		{

            if (gfx == null)
			{
				return;
			}

			Rectangle rcTab = GetTabRect(nIndex);
			Rectangle rcUnit = rcTab;

			bool selected = false;
			int pos_y = 0;
			Brush fontColor = System.Drawing.Brushes.Black;
			Brush colorBrush = null;
			Color clrFrom = TabNormalColor;

			Color clrTo = System.Drawing.Color.DarkGray;
			// Unselected tabs move down 2 pixels and fade to DarkGray, or to LightGray when
			// hovered. The selected tab keeps its position, is 4 pixels taller, and stays flat
			// TabNormalColor.
			if (this.SelectedIndex != nIndex)
			{
				// 非選択
				pos_y = 2;
				if (nIndex == _focusTabIndex)
				{
					selected = true;
					colorBrush = new SolidBrush(FocusColor);
					clrFrom = TabNormalColor;
					clrTo = System.Drawing.Color.LightGray;
				}
				using (SolidBrush solidBrush = new SolidBrush(TabBackColor))
				{
					// Fills from y=1 down to the tab's top with the strip color, so a tab at Top 2
					// gets a 2-pixel band above it.
					gfx.FillRectangle(solidBrush, rcUnit.Left, 1, rcUnit.Width + 1, rcUnit.Top);
				}
			}
			else
			{
				// 選択中
				selected = true;
				colorBrush = new SolidBrush(SelectColor);
				rcUnit.Height += 4;
				clrFrom = TabNormalColor;
				clrTo = TabNormalColor;
			}

			rcUnit.Y += pos_y;

			using (LinearGradientBrush brush = new LinearGradientBrush(rcUnit, clrFrom, clrTo, LinearGradientMode.Vertical))
			{
				gfx.FillRectangle(brush, rcUnit);
			}

			if (selected && colorBrush != null)
			{
				// The colored bar sits 1 pixel below the top of the gradient and is FocusHeight, 3
				// pixels, tall.
				rcUnit.Y += 1;
				rcUnit.Height = FocusHeight;
				gfx.FillRectangle(colorBrush, rcUnit);
			}

			// Borders are drawn from the original tab rectangle, shifted by the same pos_y as the
			// fill.
			rcUnit = rcTab;
			rcUnit.Y += pos_y;

			using (Pen lineLight = new Pen(Color.LightGray))
			using (Pen lineHigh = new Pen(Color.Gray, 2))
			{
				int pos_x = rcUnit.Left + rcUnit.Width - 1;

				// 枠
				if (this.SelectedIndex != nIndex)
				{
					gfx.DrawRectangle(lineLight, rcUnit.Left, rcUnit.Top, rcUnit.Width - 3, rcUnit.Height - 1);
					using (Pen linedGray = new Pen(Color.Gray))
					{
                        gfx.DrawLine(linedGray, rcUnit.Left, rcUnit.Bottom - 1, rcUnit.Right - 2, rcUnit.Bottom - 1);
					}
					gfx.DrawLine(lineHigh, pos_x, rcUnit.Top + 1, pos_x, rcUnit.Top + 1 + rcUnit.Height);
				}
				else
				{
                    // The selected tab has no bottom line. Its side lines run 3 pixels below the
                    // tab so it joins the page area, and the first tab gets a second left line.
                    gfx.DrawLine(lineLight, rcUnit.Left, rcUnit.Top, rcUnit.Left, rcUnit.Bottom + 3);
                    if (nIndex == 0)
                    {
                        gfx.DrawLine(lineLight, rcUnit.Left + 1, rcUnit.Top + 4, rcUnit.Left + 1, rcUnit.Bottom + 3);
                    }
					gfx.DrawLine(lineLight, rcUnit.Left, rcUnit.Top, rcUnit.Right - 1, rcUnit.Top);
					gfx.DrawLine(lineLight, rcUnit.Right, rcUnit.Top + 1, rcUnit.Right, rcUnit.Bottom + 1);
					gfx.DrawLine(lineHigh, pos_x, rcUnit.Top + 1, pos_x, rcUnit.Top + 1 + rcUnit.Height + 1);
				}
			}

			// テキスト
			int text_dlt = 0;
			// On the selected tab the icon moves down 1 pixel and the text 2, because text_dlt is
			// added again to the text rectangle.
			if (this.SelectedIndex == nIndex)
			{
				text_dlt = 1;
			}
            string str = base.TabPages[nIndex].Text;

			if (str == string.Empty)
			{
				int pos_y2 = rcTab.Top + pos_y + 3 + text_dlt;
				int height2 = rcTab.Height - 3 - pos_y;

				if (nIndex >= 0 && base.TabPages.Count > nIndex && base.TabPages[nIndex].ImageIndex >= 0)
				{
					// With no text, the icon is centered horizontally: a 150-pixel tab with
					// 16-pixel images puts it 67 pixels from the left edge.
					int pos_x = rcTab.Left + (rcUnit.Width - this.ImageList.ImageSize.Width) / 2;
					Image image = this.ImageList.Images[base.TabPages[nIndex].ImageIndex];
                    gfx.DrawImage(image, pos_x, pos_y2 + (height2 - image.Height) / 2);
                    pos_x += image.Width;
				}
			}
			else
			{
				// With text, the icon starts 5 pixels from the left and the text begins 3 pixels
				// after the icon.
				int pos_x = rcTab.Left + _tabIconLeft;
				int pos_y2 = rcTab.Top + pos_y + 3 + text_dlt;
				int height2 = rcTab.Height - 3 - pos_y;
				
				if (nIndex >= 0 && base.TabPages.Count > nIndex && base.TabPages[nIndex].ImageIndex >= 0)
				{
					Image image = this.ImageList.Images[base.TabPages[nIndex].ImageIndex];
                    gfx.DrawImage(image, pos_x, pos_y2 + (height2 - image.Height) / 2);

                    pos_x += image.Width;
				}

                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
               
                    rcUnit = new Rectangle(pos_x + _tabTextLeft, pos_y2 + text_dlt, rcTab.Width - _tabTextLeft - 4, height2);

                    MultiTextTabPage page = base.TabPages[nIndex] as MultiTextTabPage;

                    if (page != null)
                    {
                        // A MultiTextTabPage supplies MultiText in place of Text, though the
                        // empty-Text test above still uses Text.
                        str = page.MultiText;
                    }

                    gfx.DrawString(str, this.Font, fontColor, rcUnit, sf);
                }

			}

			if (colorBrush != null)
			{
				colorBrush.Dispose();
			}
            

		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			// Pending messages in RemoveMouseMessage's range are dropped before the page texts
			// change and the strip is repainted.
			RemoveMouseMessage();

            tabTextChange();


			base.OnSelectedIndexChanged(e);
			this.Refresh();
		}

        protected void tabTextChange()
        {
            if (_style == TabItemStyle.SelectedTextWithIcon)
            {
                for (int i = 0; i < this.TabPages.Count; ++i)
                {
                    MultiTextTabPage page = this.TabPages[i] as MultiTextTabPage;

                    if (page != null)
                    {
                        // Only the selected page shows its text; other styles leave ShowText as it
                        // was.
                        page.ShowText = (this.SelectedIndex == i);
                    }
                }
            }
        }

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);

			switch(m.Msg)
			{
				// The base handler runs first, then the whole control is repainted after every
				// horizontal scroll message.
				case 0x114: // WM_HSCROLL
					// かえると画面が取り残される
					this.Refresh();
					break;
				default:
					break;
			}
		}

		protected void RemoveMouseMessage()
		{
			User32ApiWrapper.MSG msg;
			// PeekMessage with PM_REMOVE and window 0 removes the calling thread's messages in the
			// given range one at a time, and the empty loop runs until none remain.
			while (User32ApiWrapper.PeekMessage(out msg, 0, 0x200, 0x20D, User32ApiWrapper.EPeekMessageOption.PM_REMOVE))
			{
			}
		}
	}
}
