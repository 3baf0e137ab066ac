/*
 * Shows one of two pages at a time in a panel, with previous and next buttons and an "n / total"
 * label. The first page is built with the parent and the manager, the second with the manager
 * only. Lifecycle calls (initialize, close, update, function events) go to every page, visible or
 * not. Only the current page sits in the panel and gets focus. The public methods swallow any
 * exception.
 */
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    using System;
    using System.Windows.Forms;
    using Lorvolin.Framework.View.Interface;

    /// <summary>
    /// 外部システムパラメータ管理
    /// </summary>
    public partial class ReadPeripheralLengthGx0 : UserControl, IReadPeripheralLength
    {
        /// <summary>
        /// The array order sets the page numbers and which buttons are enabled.
        /// </summary>
        private readonly IReadPeripheralLengthGx0Page[] _pages;
        private IReadPeripheralLengthGx0Page _currentPage;

        public FunctionManager Manager { get; set; }

        public ReadPeripheralLengthGx0(MotorCustomPeripheralLength parent, FunctionManager manager)
        {
            this._pages = new IReadPeripheralLengthGx0Page[]
            {
                new ReadPeripheralLengthGx0Basic(parent, manager),
                new ReadPeripheralLengthGx0Assist(manager),
            };

            // The first page is set here so that the Load handler can put it in the panel.
            this._currentPage = this._pages[0];

            this.Manager = manager;
            this.InitializeComponent();
        }

        #region IMotorControl メンバー

        /// <summary>
        /// パネルを初期化する
        /// </summary>
        public void InitializePanel()
        {
            try
            {
                foreach (var page in this._pages)
                {
                    page.InitializePanel();
                }

                // Refresh runs only after every page has been initialized.
                this.UpdatePanel();

                // Only the page being shown gets focus, even though all pages were initialized.
                this._currentPage.Focus();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public void ClosePanel()
        {
            try
            {
                foreach (var page in this._pages)
                {
                    page.ClosePanel();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// パネル更新
        /// </summary>
        public void UpdatePanel()
        {
            try
            {
                foreach (var page in this._pages)
                {
                    page.UpdatePanel();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 機能更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            try
            {
                // パネルの更新を起動するイベント
                switch (e.EventType)
                {
                    // These three event types refresh all pages before the event is passed on;
                    // other types are only passed on.
                    case RequestEventType.Initialize:
                    case RequestEventType.Connected:
                    case RequestEventType.PeripheralLengthStoreWrite:
                        this.UpdatePanel();
                        break;
                    default:
                        break;
                }

                // Every page gets the event, including pages that are not shown.
                foreach (var page in this._pages)
                {
                    page.UpdateFunction(e);
                }
            }
            catch (Exception) { }
        }

        #endregion

        private void UpdatePage(IReadPeripheralLengthGx0Page next)
        {
            try
            {
                this._pagePanel.SuspendLayout();

                // Clearing first leaves exactly one page in the panel; the cast needs each page to
                // be a Control.
                this._pagePanel.Controls.Clear();
                this._pagePanel.Controls.Add((Control)next);

                this._currentPage = next;

                // This must run after _currentPage is assigned, because it reads it.
                this.UpdatePageingState();
            }
            finally
            {
                // Layout is resumed in finally, so a failed switch does not leave the panel
                // suspended.
                this._pagePanel.ResumeLayout();
            }
        }

        private void UpdatePageingState()
        {
            int index = Array.IndexOf(this._pages, this._currentPage);
            // With two pages, index 0 disables previous, enables next and shows "1 / 2"; index 1
            // gives the reverse and "2 / 2".
            this._prevPage.Enabled = (0 < index);
            this._nextPage.Enabled = (index < this._pages.Length - 1);
            this._pageNo.Text = string.Format("{0} / {1}", index + 1, this._pages.Length);
        }

        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            try
            {
                // On load, the current page (the first one at start) is placed in the panel and
                // the buttons are set.
                this.UpdatePage(this._currentPage);
            }
            catch { }
        }

        private void _prevPageButton_Click(object sender, EventArgs e)
        {
            // This is reachable only while the previous button is enabled (index above 0), so the
            // index stays in range.
            this.UpdatePage(this._pages[Array.IndexOf(this._pages, this._currentPage) - 1]);
        }

        private void _nextPageButton_Click(object sender, EventArgs e)
        {
            // This is reachable only while the next button is enabled (index below the last), so
            // the index stays in range.
            this.UpdatePage(this._pages[Array.IndexOf(this._pages, this._currentPage) + 1]);
        }
    }
}
