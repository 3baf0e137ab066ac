/*
 * A button panel whose single image button runs one of five request sequences, chosen by
 * WriteParameterType. Setting that type also refreshes the button's tooltip. A click dispatches on
 * the same type, and each handler raises ActionEvent with a Start request. Only when the
 * subscriber leaves a ResultParameter with Success in the args' Data does the handler raise the
 * main request, call UpdateState and then raise the End request. UpdateState enables the button
 * from GetMenuState, which combines IsWriteFunction, Manager's user-operation mode, the connected
 * machine flags and a key type read through Manager. UpdateFunction only reruns UpdateState,
 * whatever event it receives.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
	/// <summary>
	/// 制御部パーツ、パラメータコントロールクラス
	/// </summary>
	public class ControlPartsParameter : UserControl, IActionSubPanel, IBaseFunction
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The only child button. Its tooltip and click action follow _parameterType, and
		/// UpdateState sets its Enabled.
		/// </summary>
		private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _write;

		// リクエストイベントハンドラ
		private event RequestEventHandler _actionEvent;

		// 操作種別
		private ControlPartsWriteParameterType _parameterType;
		// ツールチップ
		private ToolTip _toolTip;

		// メニューの可否状態を保持
		private bool _isWriteFunction;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout places _write at (1,0) at 64x50 with an image from the resources, and
		/// wires its Click to _write_Click and the control's Load to the empty Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlPartsParameter));
			this._write = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
			this.SuspendLayout();
			// 
			// write
			// 
			this._write.BackColor2 = System.Drawing.Color.Red;
			this._write.FlatAppearance.BorderSize = 0;
			this._write.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._write.ForeColor = System.Drawing.Color.Transparent;
			this._write.Image = ((System.Drawing.Image)(resources.GetObject("_write.Image")));
			this._write.Location = new System.Drawing.Point(1, 0);
			this._write.Name = "_write";
			this._write.Size = new System.Drawing.Size(64, 50);
			this._write.TabIndex = 9;
			this._write.UseVisualStyleBackColor = true;
			this._write.Click += new System.EventHandler(this._write_Click);
			// 
			// ControlPartsParameter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this._write);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.Name = "ControlPartsParameter";
			this.Size = new System.Drawing.Size(257, 58);
			this.Load += new System.EventHandler(this.ControlPartsParameter_Load);
			this.ResumeLayout(false);

		}
		
		#region "Event Area"

		/// <summary>
		/// アクションイベントを設定します。
		/// (public イベント)
		/// </summary>
		public event RequestEventHandler ActionEvent
		{
			// The accessors store subscribers in the private field so the handlers can null-check
			// it and invoke it directly with a ref argument.
			add { _actionEvent += value; }
			remove { _actionEvent -= value; }
		}
		#endregion		// End of "Event Area"

		#region "Property Area"

		/// <summary>
		/// バックエンドの参照を設定または参照します。
		/// </summary>
		public FunctionManager Manager
		{
			get;
			set;
		}

		/// <summary>
		/// 制御部の操作種別を設定または参照します。
		/// </summary>
		public ControlPartsWriteParameterType WriteParameterType
		{
			get{ return _parameterType; }
			set
			{
				_parameterType = value;
				// The tooltip is rebuilt on every assignment, even for the same value, so the
				// hover text tracks the action a click will run.
				InitializeTooltip();
			}
		}

		/// <summary>
		/// メニューバーの可否を設定または参照します。
		/// </summary>
		public bool IsWriteFunction
		{
			get { return _isWriteFunction; }
			set
			{
				// UpdateState runs only on an actual change. The constructor sets true before
				// InitializeComponent, so that first UpdateState sees a null _write and leaves the
				// button alone.
				if (_isWriteFunction != value)
				{
					_isWriteFunction = value;
					UpdateState();
				}
			}
		}
		#endregion	// End of "Property Area"
		
		#region "Constructor Area"

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ControlPartsParameter()
		{
			// 描画最適化
			SetStyle( ControlStyles.UserPaint, true );
			SetStyle( ControlStyles.AllPaintingInWmPaint, true );
			SetStyle( ControlStyles.DoubleBuffer, true );

			// 初期値
			IsWriteFunction = true;

			// この呼び出しはデザイナーで必要です。
			InitializeComponent();
		}
		#endregion	// End of "Constructor Area"

		#region "Event Handler Area"
		/// <summary>
		/// ハンドルが削除された後に発生します。
		/// (Protectedメソッド)
		/// </summary>
		/// <param name="e">イベント引数</param>
		protected override void OnHandleDestroyed( EventArgs e )
		{
			// The tooltip is created lazily in InitializeTooltip. Clearing the field here lets a
			// later WriteParameterType assignment create a new one.
			if( _toolTip != null )
			{
				_toolTip.Dispose();
				_toolTip = null;
			}
			base.OnHandleDestroyed( e );
		}

		/// <summary>
		/// コンストラクタで作成されたすべてのコントロールが初期化された直後に発生します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">コントロールインスタンス</param>
		/// <param name="e">イベント引数</param>
		private void ControlPartsParameter_Load(
			object sender,
			EventArgs e )
		{
		}
		
		#endregion		// End of "Event Handler Area"


		#region "Write Button Area"
		/// <summary>
		/// ツールチップを初期化します。
		/// (private メソッド)
		/// </summary>
		private void InitializeTooltip()
		{
			// Any exception from the resource lookup or the tooltip calls is swallowed, which
			// leaves the previous tooltip, or none, in place.
			try
			{
				IActionAreaString action = ResourceFactory.GetMainFormStringManager().CreateActionArea();
				
				// A type outside the five cases keeps this empty string, so the button gets an
				// empty tooltip.
				string text = string.Empty;
				switch( _parameterType )
				{
					case ControlPartsWriteParameterType.MeasureRest:
						text = action.ToolTipControlRest;
						break;
					case ControlPartsWriteParameterType.MeasureClear:
						text = action.ToolTipControlClear;
						break;
					case ControlPartsWriteParameterType.MeasureInit:
						text = action.ToolTipControlInitialize;
						break;
					case ControlPartsWriteParameterType.UserDataWrite:
						text = action.ToolTipControlUserParameterWrite;
						break;
					case ControlPartsWriteParameterType.CreateDataWrite:
						text = action.ToolTipControlCreateParameterWrite;
						break;
				}
				// Created on the first call and reused after that, until OnHandleDestroyed resets
				// it to null.
				if( _toolTip == null )
				{
					_toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
				}
				// RemoveAll clears earlier associations before the new text is set, so the button
				// carries one tip only.
				_toolTip.RemoveAll();
				_toolTip.SetToolTip( _write, text );
			}
			catch { }
		}
		#endregion		// End of "Write Button Area"


		#region "Public Method Area"
		/// <summary>
		/// パネルの初期化を行います。
		/// (public メソッド)
		/// </summary>
		public void InitializePanel()
		{
		}

		/// <summary>
		/// パネルで使用されているリソースを解放します。
		/// (public メソッド)
		/// </summary>
		public void ClosePanel()
		{
		}
		#endregion		// End of "Public Method Area"

		#region "Control Data Swap Area"
		/// <summary>
		/// 制御リセットボタンのクリックイベントを処理します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">コントロールインスタンス</param>
		/// <param name="e">イベント引数</param>
		private void _write_Click(
			object sender,
			EventArgs e )
		{
			// This switches on the same _parameterType that chose the tooltip text. A value
			// outside these five cases makes the click do nothing.
			switch( _parameterType )
			{
				case ControlPartsWriteParameterType.MeasureRest:
					MeasureRest( sender, e );
					break;
				case ControlPartsWriteParameterType.MeasureClear:
					MeasureClear( sender, e );
					break;
				case ControlPartsWriteParameterType.MeasureInit:
					MeasureInit( sender, e );
					break;
				case ControlPartsWriteParameterType.UserDataWrite:
					UserDateWrite( sender, e );
					break;
				case ControlPartsWriteParameterType.CreateDataWrite:
					CreateDateWrite( sender, e );
					break;
			}
		}
		
		/// <summary>
		/// 制御リセットを操作します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">コントロールインスタンス</param>
		/// <param name="e">イベント引数</param>
		private void MeasureRest(
			object sender,
			EventArgs e )
		{
			// With no subscriber the click does nothing, and UpdateState is not called either.
			if( _actionEvent == null )
				return;

			RequestEventArgs arg = new RequestEventArgs( RequestEventType.ControlParameterResetStart );
			// The subscriber may replace or fill arg through the ref, so Data is read only after
			// this call returns.
			_actionEvent( sender, ref arg );
			ResultParameter result = arg.Data as ResultParameter;
			// The as-cast gives null when Data is missing or of another type. Anything other than
			// a Success ResultParameter ends the sequence here, and no End request is raised.
			if( result != null && result.Parameter == ResultParamType.Success )
			{
				// 正常終了時のみ実行。（略式動作対応）
				arg = new RequestEventArgs( RequestEventType.ControlParameterReset, arg.Data );
				// The main request carries the Start step's Data. The End request below takes
				// whatever Data arg holds after this call.
				_actionEvent( sender, ref arg );
				
				// The button's Enabled state is refreshed before the End request, so End
				// subscribers see it already updated.
				UpdateState();
					
				arg = new RequestEventArgs( RequestEventType.ControlParameterResetEnd, arg.Data );
				_actionEvent( sender, ref arg );
			}
		}
		
		/// <summary>
		/// 制御クリアを操作します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">コントロールインスタンス</param>
		/// <param name="e">イベント引数</param>
		private void MeasureClear(
			object sender,
			EventArgs e )
		{
			if( _actionEvent == null )
				return;

			// Same three-step sequence as MeasureRest, using the Clear request types.
			RequestEventArgs arg = new RequestEventArgs( RequestEventType.ControlParameterClearStart );
			_actionEvent( sender, ref arg );
			ResultParameter result = arg.Data as ResultParameter;
			if( result != null && result.Parameter == ResultParamType.Success )
			{
				// 正常終了時のみ実行。（略式動作対応）
				arg = new RequestEventArgs( RequestEventType.ControlParameterClear, arg.Data );
				_actionEvent( sender, ref arg );
				
				UpdateState();

				arg = new RequestEventArgs( RequestEventType.ControlParameterClearEnd, arg.Data );
				_actionEvent( sender, ref arg );
			}
		}
		
		/// <summary>
		/// 制御初期化を操作します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">コントロールインスタンス</param>
		/// <param name="e">イベント引数</param>
		private void MeasureInit(
			object sender,
			EventArgs e )
		{
			if( _actionEvent == null )
				return;

			// Same three-step sequence as MeasureRest, using the Initialize request types.
			RequestEventArgs arg = new RequestEventArgs( RequestEventType.ControlParameterInitializeStart );
			_actionEvent( sender, ref arg );
			ResultParameter result = arg.Data as ResultParameter;
			if( result != null && result.Parameter == ResultParamType.Success )
			{
				// 正常終了時のみ実行。（略式動作対応）
				arg = new RequestEventArgs( RequestEventType.ControlParameterInitialize, arg.Data );
				_actionEvent( sender, ref arg );
				
				UpdateState();

				arg = new RequestEventArgs( RequestEventType.ControlParameterInitializeEnd, arg.Data );
				_actionEvent( sender, ref arg );
			}
		}
		
		/// <summary>
		/// 制御ユーザデータ書込を操作します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">コントロールインスタンス</param>
		/// <param name="e">イベント引数</param>
		private void UserDateWrite(
			object sender,
			EventArgs e )
		{
			if( _actionEvent == null )
				return;

			// Same three-step sequence as MeasureRest, using the WriteUserData request types.
			RequestEventArgs arg = new RequestEventArgs( RequestEventType.ControlParameterWriteUserDataStart );
			_actionEvent( sender, ref arg );
			ResultParameter result = arg.Data as ResultParameter;
			if( result != null && result.Parameter == ResultParamType.Success )
			{
				arg = new RequestEventArgs( RequestEventType.ControlParameterWriteUserData, arg.Data );
				_actionEvent( sender, ref arg );
				
				UpdateState();
					
				arg = new RequestEventArgs( RequestEventType.ControlParameterWriteUserDataEnd, arg.Data );
				_actionEvent( sender, ref arg );
			}
		}
		
		/// <summary>
		/// 制御書込を操作します。
		/// (private メソッド)
		/// </summary>
		/// <param name="sender">コントロールインスタンス</param>
		/// <param name="e">イベント引数</param>
		private void CreateDateWrite(
			object sender,
			EventArgs e )
		{
			if( _actionEvent == null )
				return;

			// Same three-step sequence as MeasureRest, using the Write request types.
			RequestEventArgs arg = new RequestEventArgs( RequestEventType.ControlParameterWriteStart );
			_actionEvent( sender, ref arg );
			ResultParameter result = arg.Data as ResultParameter;
			if( result != null && result.Parameter == ResultParamType.Success )
			{
				// 正常終了時のみ実行。（略式動作対応）
				arg = new RequestEventArgs( RequestEventType.ControlParameterWrite, arg.Data );
				_actionEvent( sender, ref arg );
				
				UpdateState();

				arg = new RequestEventArgs( RequestEventType.ControlParameterWriteEnd, arg.Data );
				_actionEvent( sender, ref arg );
			}
		}
		#endregion		// End of "Control Data Swap Area"


		#region "IBaseFunction メンバ"
		/// <summary>
		/// ネイティブから通知されたイベントを受け取り各パーツ
		/// への更新を行います
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">受信イベント</param>
		public void UpdateFunction( object sender, ref RequestEventArgs e )
		{
			// イベントにかかわらず、制御部メニューのみ常時更新
			UpdateState();
		}
		#endregion		// End of "IBaseFunction メンバ"


		#region "Common Method Area"
		/// <summary>
		/// 表示状態（有効、無効）を設定します。
		/// (public メソッド)
		/// </summary>
		public void UpdateState()
		{
			try
			{
				// Both flags start true, so while Manager is null GetMenuState leaves them and the
				// button stays enabled. Only isWrite is applied to a control here.
				bool isWrite = true;
				bool isUpdate = true;

				// メニューバー各部の可否状態を取得
				GetMenuState( ref isWrite, ref isUpdate );

				// 状態設定
				if( _write != null )
					_write.Enabled = isWrite;

			}
			catch { }
		}	
		#endregion

		#region "Common Method Area"
		/// <summary>
		/// メニューバーの可否状態を取得します。
		/// </summary>
		public void GetMenuState( ref bool isWrite, ref bool isUpdate )
		{
			// Returning early leaves the caller's ref values untouched.
			if( Manager == null )
				return;

			// The flags start from IsWriteFunction and true. Each later check can only clear them,
			// so a false from any check is final.
			isWrite = IsWriteFunction;
			isUpdate = true;

			// ユーザ操作モード確認
			if( !Manager.IsUserOperationMode )
			{
				// Outside user operation mode, both flags are cleared.
				isWrite = false;
				isUpdate = false;
			}
			else
			{
				// 接続機器取得
				MachineType type = Manager.ConnectMachine;

				// 制御部(Body)なし？
				if( ( type & MachineType.Control ) != MachineType.Control )
				{
					// Every bit of MachineType.Control must be set in ConnectMachine. If any is
					// missing, both flags are cleared.
					isUpdate = false;
					isWrite = false;
				}
			}

			// USBキータイプ
			int keyType = Manager.GetPrivateProfileInt( IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0 );
			
			// 整備生成？
			if( keyType == 6 )
			{
				// Write,Update不可
				isWrite = false;
				// The key type is read with a default of 0. A value of 6 clears both flags, even
				// after the earlier checks passed.
				isUpdate = false;
			}
		}
		#endregion
	}
}
