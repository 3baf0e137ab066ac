/*
 * A WinForms control that shows two paged editors for peripheral length settings, and a pair of
 * digit-position fields that tie a barcode slice to a PRM file. The constructor creates one
 * control manager and passes it to both pages, so they share its state. InitializePanel,
 * ClosePanel and UpdatePanel forward to every page, while UpdateFunction sends request events to
 * the matching handler first and then to every page. Saving a link checks the PRM path, the maker
 * text and the digit range, then adds or updates an entry in the barcode settings info and writes
 * it out, undoing the change in memory if the write fails. Outcomes go back to the caller through
 * e.Data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Parts.Implement.Button;
using Lorvolin.Framework.View.Properties;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
	/// <summary>
	/// モータ外部機器設定画面
	/// </summary>
	public class EntryPeripheralLengthGx0 : UserControl, IEntryPeripheralLength
	{

		#region フィールド

		/// <summary>モータ外部機器設定コントロール管理クラス</summary>
		private readonly PeripheralLengthSettingCtrlManager _ctrlMng;

		/// <summary>バーコード設定情報</summary>
		private readonly BarcodeSettingFileInfo _barcodeSettingInfo;

		/// <summary>親パネル</summary>
		private readonly MotorCustomPeripheralLength _parent;

		/// <summary>ページパネルのリスト</summary>
		private readonly IEntryPeripheralLengthGx0Page[] _pages;
		/// <summary>
		/// The page currently placed in _pagePanel, always an element of _pages; its index there
		/// drives the paging buttons and the page label.
		/// </summary>
		private IEntryPeripheralLengthGx0Page _currentPage;

		#endregion


		#region コントローラ

		/// <summary>
		/// イベントトリガを発生させる側のコントロールインタフェース
		/// </summary>
		public FunctionManager Manager { get; set; }

		#endregion


		#region コンストラクタ

		/// <summary>
		/// モータ外部機器設定画面:コンストラクタ
		/// </summary>
		public EntryPeripheralLengthGx0(MotorCustomPeripheralLength parent, FunctionManager manager, BarcodeSettingFileInfo barcodeInfo)
		{
			// Created before the pages because both page constructors receive this same instance,
			// so the PRM path it holds is seen by both pages and by OnLinkFileSave.
			_ctrlMng = new PeripheralLengthSettingCtrlManager(this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Entry);
			_ctrlMng.Manager = manager;

			_parent = parent;

			// ページリスト初期化
			_pages = new IEntryPeripheralLengthGx0Page[]
					{
						new EntryPeripheralLengthGx0Basic(manager, _ctrlMng), 
						new EntryPeripheralLengthGx0Assist(manager, _ctrlMng)
					};
			// The first page is selected here but is only added to _pagePanel when the Load
			// handler calls UpdatePage.
			_currentPage = _pages[0];

			_barcodeSettingInfo = barcodeInfo;

			this.Manager = manager;
			// Designer fields are null until this runs, so nothing that touches the digit fields
			// or the panels may be called before the constructor finishes.
			InitializeComponent();
		}

		#endregion


		#region パブリックメソッド

		/// <summary>
		/// パネル初期化
		/// </summary>
		public void InitializePanel()
		{
			// Any exception from a page or control is swallowed here, so a failing page silently
			// skips the enabling and focus steps after it.
			try
			{
				foreach (IEntryPeripheralLengthGx0Page pages in _pages)
				{
					pages.InitializePanel();
				}

				//モータ通信中はバーコード設定を変更させない
				_barcodeNoStartNumeric.Enabled = (Manager.IsUserOperationMode && Manager.IsConnectMotor);
				// The end field copies the start field's state, so the pair is always enabled or
				// disabled together.
				_barcodeNoEndNumeric.Enabled = _barcodeNoStartNumeric.Enabled;

				// 再描画
				UpdatePanel();

				// codeの１つめ選択
				_currentPage.Focus();
				// If the current page reports that it set no active control, focus falls back to
				// the start-digit field.
				if (!_currentPage.SetActiveControl())
				{
					_barcodeNoStartNumeric.Focus();
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// 閉じるボタンクリック
		/// </summary>
		public void ClosePanel()
		{
			try
			{
				foreach (IEntryPeripheralLengthGx0Page pages in _pages)
				{
					pages.ClosePanel();
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// 描画更新
		/// </summary>
		public void UpdatePanel()
		{
			try
			{
				foreach (IEntryPeripheralLengthGx0Page pages in _pages)
				{
					pages.UpdatePanel();
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// パネルの更新
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント情報</param>
		public void UpdateFunction(object sender, ref RequestEventArgs e)
		{
			try
			{
				// 表示中の画面を更新
				RequestEventType evt = e.EventType;
				// Whatever case runs, every page gets the same e after this switch, so pages see
				// any ResultParameter that OnLinkFileSave wrote into e.Data.
				switch (evt)
				{
					case RequestEventType.Initialize:
					case RequestEventType.Connected:
					case RequestEventType.PeripheralLengthWrite:
						{
							UpdatePanel();
							break;
						}
					case RequestEventType.ChangeDevice:
						{
							// Focus is only reset while this control is shown; a hidden control
							// ignores the device change.
							if (Visible)
							{
								_currentPage.SetActiveControl();
							}
							break;
						}
					case RequestEventType.PeripheralLengthBarcodePrmFileLoad:
						{
							OnPrmFileLoad(ref e);
						}
						break;
					case RequestEventType.PeripheralLengthBarcodeLinkFileSave:
						{
							OnLinkFileSave(ref e);
						}
						break;
				}

				// 画面項目を更新
				foreach (IEntryPeripheralLengthGx0Page pages in _pages)
				{
					pages.UpdateFunction(e);
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// バーコードリンク設定PRMファイル読み込みイベント
		/// </summary>
		/// <param name="e">イベント情報</param>
		private void OnPrmFileLoad(ref RequestEventArgs e)
		{
			// ダイアログの結果確認
			ResultParameter result = e.Data as ResultParameter;
			// Data that is not a ResultParameter ends the load quietly, with no message.
			if (result == null)
			{
				return;
			}

			IMainString mst = ResourceFactory.GetNoticeStringManager().CreateMain();
			// Cancel returns without a message; any other non-success result shows the
			// read-failure error.
			if (result.Parameter == ResultParamType.Cancel)
			{
				return;
			}
			if (result.Parameter != ResultParamType.Success)
			{
				string message = mst.PeripheralLengthSettingFileReadFail;
				MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try
			{
				// 外部機器設定ファイルを読み込む
				PeripheralLengthParameter peripLengPara = result.Value as PeripheralLengthParameter;
				// If Value is not a PeripheralLengthParameter, nothing is loaded and no success
				// message appears, even though the result was Success.
				if (peripLengPara != null)
				{
					// ファイルパスを保持
					_ctrlMng.UpdatePrmFilePath(peripLengPara.PrmFilePath);

					foreach (IEntryPeripheralLengthGx0Page pages in _pages)
					{
						pages.LoadPrmFile(peripLengPara);
					}

					string message = mst.PeripheralLengthSettingFileReadSuccess;
					MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
				// 無視
			}
		}

		/// <summary>
		/// バーコードリンク設定ファイル保存イベント
		/// </summary>
		/// <param name="e">イベント情報</param>
		/// <remarks>
		/// 保存不可能な状態ではこのメソッドは実行されないが、
		/// 認証ダイアログで保存できなかった場合
		/// この状態に入り、保存に失敗するので、保存不可能なことを前提にしなくて良い。
		/// </remarks>
		private void OnLinkFileSave(ref RequestEventArgs e)
		{
			try
			{
				// First throws if no page implements IEntryUserMotorMakerInfo; the catch below
				// swallows that and leaves e.Data unchanged.
				IEntryUserMotorMakerInfo outInfoPage = (IEntryUserMotorMakerInfo)_pages.First(p => p is IEntryUserMotorMakerInfo);
				string outMaker1 = outInfoPage.Maker;
				// The maker text length is the upper limit for both digit positions checked below.
				int motorMaker1LengthMax = outMaker1.Length;

				// The designer limits both fields to 1 through 20, so these casts never lose data.
				int barcodeNoStart = (int)_barcodeNoStartNumeric.Value;
				int barcodeNoEnd = (int)_barcodeNoEndNumeric.Value;

				// PRMファイルパスを取得
				string prmPath = _ctrlMng.PrmFilePath;

				string message;
				IMainString mst = ResourceFactory.GetNoticeStringManager().CreateMain();

				// PRMファイルのパス空の場合
				if (string.IsNullOrEmpty(prmPath))
				{
					message = mst.PeripheralLengthParameterRequiredWarning;
					MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);

					// 保存できなかったので、次も保存できない
					e.Data = new ResultParameter(ResultParamType.NoFile, null);
					// NoFile tells the caller no save happened because no PRM file has been loaded
					// since the Load handler cleared the path.
					return;
				}

				// メーカーが空の場合
				if (string.IsNullOrEmpty(outMaker1))
				{
					ShowParamErrorMessage();

					// 保存できなかったので、次も保存できない
					e.Data = new ResultParameter(ResultParamType.ParameterError, null);

					// メーカー入力にフォーカス
					outInfoPage.SetActiveMakerControl();
					return;
				}

				Control target = null;
				// Example with maker "ABCDEF" (length 6): start 3, end 5 passes; start 7, or start
				// 4 with end 2, flags the start field; start 2 with end 7 flags the end field.
				if (barcodeNoStart > motorMaker1LengthMax || barcodeNoStart > barcodeNoEnd)
				{
					target = _barcodeNoStartNumeric;
				}
				else if (barcodeNoEnd > motorMaker1LengthMax || barcodeNoEnd - barcodeNoStart >= motorMaker1LengthMax)
				{
					target = _barcodeNoEndNumeric;
				}
				if (target != null)
				{
					ShowParamErrorMessage();

					// 保存できなかったので、次も保存できない
					e.Data = new ResultParameter(ResultParamType.ParameterError, null);

					// バーコードリンク設定にフォーカス
					ActiveControl = target;
					return;
				}

				// 接続機種に合わせた type を作る

				BarcodeSettingFileInfo.BarcodeType type = Manager.MotorApparatus == MotorApparatusType.Front2014
																	? BarcodeSettingFileInfo.BarcodeType.Front
																	: BarcodeSettingFileInfo.BarcodeType.Rear;

				// 保存
				ResultParamType result = SaveBarcodeLinkFile(type, prmPath, outMaker1, barcodeNoStart, barcodeNoEnd);

				// Holds Success, Failed or Cancel from SaveBarcodeLinkFile; Cancel shows no
				// message here.
				e.Data = new ResultParameter(result, null);
				if (result == ResultParamType.Success)
				{
					// The string built from the maker and the digit range is shown under the
					// success message.
					message = _barcodeSettingInfo.CreateLinkCheckValue(outMaker1, barcodeNoStart, barcodeNoEnd);
					string text = string.Format("{0}\n\n{1}", mst.PeripheralLengthSettingFileWriteSuccess, message);
					MessageUtil.Show(text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (result == ResultParamType.Failed)
				{
					message = mst.PeripheralLengthSettingFileWriteFail;
					MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch
			{
				// 無視
			}
		}

		/// <summary>
		/// バーコードリンク設定ファイルを保存する
		/// </summary>
		/// <returns>保存処理結果</returns>
		private ResultParamType SaveBarcodeLinkFile(BarcodeSettingFileInfo.BarcodeType type, string prmPath, string maker1, int barcodeNoStart, int barcodeNoEnd)
		{
			// Maker1とバーコード値が設定ファイル内に存在するかチェック
			BarocdeSettingInfo existingInfo = null;
			string prevPrmFilePath = string.Empty;
			// A match means an entry with this type, maker and digit range already exists; after
			// the user confirms, only its PRM path is replaced, and the old path is kept so it can
			// be restored.
			if (_barcodeSettingInfo.IsSameBarcodeValue(type, maker1, barcodeNoStart, barcodeNoEnd, out existingInfo))
			{
				// 上書き確認
				IMainString mst = ResourceFactory.GetNoticeStringManager().CreateMain();
				DialogResult dr = MessageUtil.Show(mst.PeripheralLengthBarcodeFileOverWriteQuestion, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				if (dr != DialogResult.OK)
				{
					return ResultParamType.Cancel;
				}

				prevPrmFilePath = existingInfo.PrmFilePath;
				// The entry is changed in memory before the file is written, which is why the
				// failure branch below must undo it.
				existingInfo.PrmFilePath = prmPath;
			}
			else
			{
				// 新規登録
				_barcodeSettingInfo.AddBarcodeValue(type, prmPath, maker1, barcodeNoStart, barcodeNoEnd);
			}

			// 新規挿入(または変更内容反映)して保存
			BarcodeSettingFileUtil util = new BarcodeSettingFileUtil();
			// Writes the whole _barcodeSettingInfo to Manager.SettingBarcodePath; on false, the
			// in-memory change is reverted so memory matches the file on disk.
			if (!util.CreateUpdateXML(Manager.SettingBarcodePath, _barcodeSettingInfo, true))
			{
				// 保存失敗では _barcodeSettingInfo の情報を戻す
				if (existingInfo != null)
				{
					// 変更だった場合は PRM ファイルパスだけ元に戻す
					existingInfo.PrmFilePath = prevPrmFilePath;
				}
				else
				{
					// 新規登録だった場合は登録を取り消す
					_barcodeSettingInfo.DeleteBarcodeValue(type, prmPath, maker1, barcodeNoStart, barcodeNoEnd);
				}
				// Failed makes OnLinkFileSave show the write-failure warning.
				return ResultParamType.Failed;
			}

			return ResultParamType.Success;
		}

		/// <summary>
		/// The same warning is shown for an empty maker and for an invalid digit range; the caller
		/// then chooses which control gets focus.
		/// </summary>
		private void ShowParamErrorMessage()
		{
			IMainString mst = ResourceFactory.GetNoticeStringManager().CreateMain();
			string message = mst.PeripheralLengthParameterConditionWarning;
			MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		#endregion


		#region プライベートメソッド

		/// <summary>
		/// 項目データソースを更新
		/// </summary>
		/// <param name="next">表示する項目設定編集パネル</param>
		private void UpdatePage(IEntryPeripheralLengthGx0Page next)
		{
			// コントロールを可視状態にしている際、
			// 子コントロールの TextBox が Focus を保持し続けてしまう可能性があるので、
			// パネルをクリアしてから加える。
			try
			{
				// Layout is resumed in finally, so a failure while swapping pages still leaves the
				// panel laying out.
				_pagePanel.SuspendLayout();

				// Clear only removes the old page from the panel; the page object stays in _pages
				// and is added again when paged back.
				_pagePanel.Controls.Clear();
				// This cast requires every page to be a UserControl; any other page type throws
				// here.
				_pagePanel.Controls.Add((UserControl)next);
				_currentPage = next;

				UpdatePageingState();
			}
			finally
			{
				_pagePanel.ResumeLayout();
			}
		}

		/// <summary>
		/// ページング状態を更新
		/// </summary>
		private void UpdatePageingState()
		{
			// With two pages: index 0 disables prev, enables next and shows "1 / 2"; index 1
			// enables prev, disables next and shows "2 / 2".
			int curPageIndex = Array.IndexOf(_pages, _currentPage);
			_prevPage.Enabled = (0 < curPageIndex);
			_nextPage.Enabled = (curPageIndex < _pages.Length - 1);
			_pageNo.Text = string.Format("{0} / {1}", curPageIndex + 1, _pages.Length);          
		}

		#endregion


		#region イベントハンドラ

		#region PeripheralLength_Load:画面ロード時

		/// <summary>
		/// 画面ロード時
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント情報</param>
		private void PeripheralLength_Load(object sender, EventArgs e)
		{
			try
			{
				// Puts the first page into the panel, then sets up the control manager and clears
				// the PRM path, so saving before any file load gets the NoFile warning.
				UpdatePage(_currentPage);

				_ctrlMng.InitCtrl();
				_ctrlMng.UpdatePrmFilePath(string.Empty);
			}
			catch
			{
				// 無視
			}
		}

		#endregion


		#region _prevPageButton_Click:前ページボタンクリック時

		/// <summary>
		/// 前ページボタンクリック時
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント情報</param>
		private void _prevPageButton_Click(object sender, EventArgs e)
		{
			// Depends on the prev button being disabled on the first page; otherwise the index
			// would be -1 and throw.
			UpdatePage(_pages[(Array.IndexOf(_pages, _currentPage) - 1)]);
		}

		#endregion


		#region _nextPageButton_Click:次ページボタンクリック時

		/// <summary>
		/// 次ページボタンクリック時
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント情報</param>
		private void _nextPageButton_Click(object sender, EventArgs e)
		{
			// Depends on the next button being disabled on the last page; otherwise the index
			// would run past the end of _pages.
			UpdatePage(_pages[(Array.IndexOf(_pages, _currentPage) + 1)]);
		}

		#endregion

		#endregion


		#region デザイナ

		/// <summary>必要なデザイナ変数</summary>
		private IContainer components = null;

		private TableLayoutPanel tableLayoutPanel1;
		private Panel _pageControl;
		private Label _pageNo;
		private CustomImageButton _prevPage;
		private CustomImageButton _nextPage;
		private Panel _pagePanel;
		private Panel _InfoPanel;
		private GroupBox _barcodeGroupBox;
		/// <summary>
		/// Both digit fields range from 1 to 20 and start at 1, as set in InitializeComponent.
		/// </summary>
		private CustomNumericUpDown _barcodeNoEndNumeric;
		private CustomNumericUpDown _barcodeNoStartNumeric;
		private Label label1;
		private GroupBox _fileNameGroupBox;
		private Label _fileNameLabel;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true</param>
		protected override void Dispose(bool disposing)
		{
			// Child controls inside Controls are disposed by base.Dispose; this check only covers
			// the designer component container.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッド
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this._pageControl = new Panel();
			this._pageNo = new Label();
			this._prevPage = new CustomImageButton();
			this._nextPage = new CustomImageButton();
			this._InfoPanel = new Panel();
			this._barcodeGroupBox = new GroupBox();
			this._barcodeNoEndNumeric = new CustomNumericUpDown();
			this._barcodeNoStartNumeric = new CustomNumericUpDown();
			this.label1 = new Label();
			this._fileNameGroupBox = new GroupBox();
			this._fileNameLabel = new Label();
			this._pagePanel = new Panel();
			this.tableLayoutPanel1.SuspendLayout();
			this._pageControl.SuspendLayout();
			this._InfoPanel.SuspendLayout();
			this._barcodeGroupBox.SuspendLayout();
			((ISupportInitialize)(this._barcodeNoEndNumeric)).BeginInit();
			((ISupportInitialize)(this._barcodeNoStartNumeric)).BeginInit();
			this._fileNameGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
			this.tableLayoutPanel1.Controls.Add(this._pageControl, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this._InfoPanel, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this._pagePanel, 0, 0);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 58F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
			this.tableLayoutPanel1.Size = new Size(882, 405);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// _pageControl
			// 
			this._pageControl.BackColor = Color.White;
			this._pageControl.Controls.Add(this._pageNo);
			this._pageControl.Controls.Add(this._prevPage);
			this._pageControl.Controls.Add(this._nextPage);
			this._pageControl.Location = new Point(267, 382);
			this._pageControl.Margin = new Padding(0);
			this._pageControl.Name = "_pageControl";
			this._pageControl.Size = new Size(288, 23);
			this._pageControl.TabIndex = 17;
			// 
			// _pageNo
			// 
			this._pageNo.AutoSize = true;
			this._pageNo.Location = new Point(135, 7);
			this._pageNo.Name = "_pageNo";
			this._pageNo.Size = new Size(31, 12);
			this._pageNo.TabIndex = 14;
			this._pageNo.Text = "1 / 2";
			// 
			// _prevPage
			// 
			this._prevPage.BackColor2 = Color.Red;
			this._prevPage.Enabled = false;
			this._prevPage.FlatAppearance.BorderSize = 0;
			this._prevPage.FlatStyle = FlatStyle.Flat;
			this._prevPage.ForeColor = Color.Transparent;
			this._prevPage.Image = Resources.arrowLeft;
			this._prevPage.Location = new Point(53, 0);
			this._prevPage.Name = "_prevPage";
			this._prevPage.Size = new Size(75, 23);
			this._prevPage.TabIndex = 3;
			this._prevPage.UseVisualStyleBackColor = true;
			this._prevPage.Click += new EventHandler(this._prevPageButton_Click);
			// 
			// _nextPage
			// 
			this._nextPage.BackColor2 = Color.Red;
			this._nextPage.FlatAppearance.BorderSize = 0;
			this._nextPage.FlatStyle = FlatStyle.Flat;
			this._nextPage.ForeColor = Color.Transparent;
			this._nextPage.Image = Resources.arrowRight;
			this._nextPage.Location = new Point(173, 0);
			this._nextPage.Name = "_nextPage";
			this._nextPage.Size = new Size(75, 23);
			this._nextPage.TabIndex = 4;
			this._nextPage.UseVisualStyleBackColor = true;
			this._nextPage.Click += new EventHandler(this._nextPageButton_Click);
			// 
			// _InfoPanel
			// 
			this._InfoPanel.BackColor = Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this._InfoPanel, 3);
			this._InfoPanel.Controls.Add(this._barcodeGroupBox);
			this._InfoPanel.Controls.Add(this._fileNameGroupBox);
			this._InfoPanel.Dock = DockStyle.Fill;
			this._InfoPanel.Location = new Point(3, 327);
			this._InfoPanel.Name = "_InfoPanel";
			this._InfoPanel.Size = new Size(876, 52);
			this._InfoPanel.TabIndex = 19;
			// 
			// _barcodeGroupBox
			// 
			this._barcodeGroupBox.BackColor = Color.AliceBlue;
			this._barcodeGroupBox.Controls.Add(this._barcodeNoEndNumeric);
			this._barcodeGroupBox.Controls.Add(this._barcodeNoStartNumeric);
			this._barcodeGroupBox.Controls.Add(this.label1);
			this._barcodeGroupBox.Location = new Point(0, 0);
			this._barcodeGroupBox.Margin = new Padding(1);
			this._barcodeGroupBox.Name = "_barcodeGroupBox";
			this._barcodeGroupBox.Size = new Size(419, 52);
			this._barcodeGroupBox.TabIndex = 1;
			this._barcodeGroupBox.TabStop = false;
			this._barcodeGroupBox.Text = "★紐付ける桁指定";
			// 
			// _barcodeNoEndNumeric
			// 
			this._barcodeNoEndNumeric.BackColor = SystemColors.Window;
			this._barcodeNoEndNumeric.CompareSelectColor = Color.Red;
			this._barcodeNoEndNumeric.DefaultValue = null;
			this._barcodeNoEndNumeric.FocusColor = Color.Pink;
			this._barcodeNoEndNumeric.Font = new Font("MS UI Gothic", 11F);
			this._barcodeNoEndNumeric.ImeMode = ImeMode.Disable;
			this._barcodeNoEndNumeric.IsWarningOutOfRange = false;
			this._barcodeNoEndNumeric.Location = new Point(239, 18);
			this._barcodeNoEndNumeric.Margin = new Padding(0);
			this._barcodeNoEndNumeric.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this._barcodeNoEndNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._barcodeNoEndNumeric.Name = "_barcodeNoEndNumeric";
			this._barcodeNoEndNumeric.Size = new Size(100, 22);
			this._barcodeNoEndNumeric.TabIndex = 6;
			this._barcodeNoEndNumeric.TextAlign = HorizontalAlignment.Right;
			this._barcodeNoEndNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// _barcodeNoStartNumeric
			// 
			this._barcodeNoStartNumeric.BackColor = SystemColors.Window;
			this._barcodeNoStartNumeric.CompareSelectColor = Color.Red;
			this._barcodeNoStartNumeric.DefaultValue = null;
			this._barcodeNoStartNumeric.FocusColor = Color.Pink;
			this._barcodeNoStartNumeric.Font = new Font("MS UI Gothic", 11F);
			this._barcodeNoStartNumeric.ImeMode = ImeMode.Disable;
			this._barcodeNoStartNumeric.IsWarningOutOfRange = false;
			this._barcodeNoStartNumeric.Location = new Point(75, 18);
			this._barcodeNoStartNumeric.Margin = new Padding(0);
			this._barcodeNoStartNumeric.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this._barcodeNoStartNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this._barcodeNoStartNumeric.Name = "_barcodeNoStartNumeric";
			this._barcodeNoStartNumeric.Size = new Size(100, 22);
			this._barcodeNoStartNumeric.TabIndex = 5;
			this._barcodeNoStartNumeric.TextAlign = HorizontalAlignment.Right;
			this._barcodeNoStartNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label1
			// 
			this.label1.Font = new Font("MS UI Gothic", 10F);
			this.label1.Location = new Point(194, 18);
			this.label1.Margin = new Padding(4, 0, 0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(26, 24);
			this.label1.TabIndex = 1;
			this.label1.Text = "-";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// _fileNameGroupBox
			// 
			this._fileNameGroupBox.BackColor = Color.Transparent;
			this._fileNameGroupBox.Controls.Add(this._fileNameLabel);
			this._fileNameGroupBox.Location = new Point(420, 0);
			this._fileNameGroupBox.Margin = new Padding(1);
			this._fileNameGroupBox.Name = "_fileNameGroupBox";
			this._fileNameGroupBox.Size = new Size(453, 52);
			this._fileNameGroupBox.TabIndex = 2;
			this._fileNameGroupBox.TabStop = false;
			this._fileNameGroupBox.Text = "★ファイル名";
			// 
			// _fileNameLabel
			// 
			this._fileNameLabel.AutoSize = true;
			this._fileNameLabel.Location = new Point(13, 23);
			this._fileNameLabel.Margin = new Padding(10, 1, 0, 0);
			this._fileNameLabel.Name = "_fileNameLabel";
			this._fileNameLabel.Padding = new Padding(0, 1, 0, 0);
			this._fileNameLabel.Size = new Size(11, 13);
			this._fileNameLabel.TabIndex = 7;
			this._fileNameLabel.Text = "-";
			// 
			// _pagePanel
			// 
			this._pagePanel.BackColor = Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this._pagePanel, 3);
			this._pagePanel.Dock = DockStyle.Fill;
			this._pagePanel.Location = new Point(3, 3);
			this._pagePanel.Name = "_pagePanel";
			this._pagePanel.Size = new Size(876, 318);
			this._pagePanel.TabIndex = 0;
			// 
			// EntryPeripheralLengthGx0
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Font = new Font("MS UI Gothic", 9F);
			this.Margin = new Padding(0);
			this.Name = "EntryPeripheralLengthGx0";
			this.Size = new Size(882, 405);
			this.Load += new EventHandler(this.PeripheralLength_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this._pageControl.ResumeLayout(false);
			this._pageControl.PerformLayout();
			this._InfoPanel.ResumeLayout(false);
			this._barcodeGroupBox.ResumeLayout(false);
			((ISupportInitialize)(this._barcodeNoEndNumeric)).EndInit();
			((ISupportInitialize)(this._barcodeNoStartNumeric)).EndInit();
			this._fileNameGroupBox.ResumeLayout(false);
			this._fileNameGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
