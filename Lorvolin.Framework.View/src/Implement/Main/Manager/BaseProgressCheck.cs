/*
 * Shared base for long operations shown in a ProgressFormNormal: it keeps the owner form, the
 * function and connection managers, the progress form and the last result code. The progress value
 * and message setters first raise ProgressValueEvent, then update the form through the owner
 * form's SafelyOperated. Cancel state is read from the form. The WriteReturnValueCheck overloads
 * turn a failed sequence step into a ResultParamType and a trace entry.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
	/// <summary>
	/// 処理進捗・Cancel用Base
	/// 処理進捗を表示しCancelチェックを行う処理の一般的な構成を持つクラス
	/// </summary>
	class BaseProgressCheck : IDisposable
	{
		public event EventHandler ProgressValueEvent;

		protected Form _baseForm;
		protected FunctionManager _funcManager;
		protected ConnectManager _connectManager;
		/// <summary>
		/// Null until a subclass creates it and again after ProgressClose; every accessor checks
		/// for null, so without a form ProgressValue reads 0.0 and IsProgressCancel reads false.
		/// </summary>
		protected ProgressFormNormal _progressForm;
		protected bool _isProcessCancel;
		public ResultParamType LastResultParam { get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="baseForm">ベースとなるForm。InvokeRequired,Invokeを使って排他制御する</param>
		/// <param name="funcManager">System管理クラスインスタンス</param>
		/// <param name="connectManager">通信管理クラスインスタンス</param>
		public BaseProgressCheck(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
		{
			// A disposed form is rejected the same way as a null one; funcManager and
			// connectManager are stored without checks.
			if (baseForm == null || baseForm.IsDisposed)
			{
				throw new ArgumentNullException("baseForm");
			}

			this._baseForm = baseForm;
			this._connectManager = connectManager;
			this._funcManager = funcManager;
		}

		/// <summary>
		/// 処理停止を呼ぶだけ
		/// </summary>
		public void Dispose()
		{
			// Dispose only sets the cancel flag through the virtual CancelProcess; it does not
			// close the progress form or the connection.
			this.CancelProcess();
		}

		/// <summary>
		/// 処理停止設定
		/// 処理破棄やアプリ終了時実施必要であれば停止処理を仮想関数として作り込む
		/// </summary>
		protected virtual void CancelProcess()
		{
			_isProcessCancel = true;
		}

		/// <summary>
		/// 処理進捗フォーム作る
		/// </summary>
		/// <returns>処理進捗フォーム</returns>
		protected ProgressFormNormal CreateProgress()
		{
			// Returns a new form with the same settings OnUpdate applies by hand; it is not stored
			// in _progressForm, so the caller owns it and closes it with ProgressClose(form).
			return new ProgressFormNormal
			{
				Title = this._funcManager.ApplicationTitle,
				Message1 = ResourceFactory.GetMainFormStringManager().CreateMainArea().ProgressWaitMessage,
				Message2 = string.Empty,
				UnitText = ResourceFactory.GetMainFormStringManager().CreateUnit().Percent,
				VisibleUnitText = true,
				Minimum = 0.0,
				Maximum = 100.0,
				Value = 0.0,
			};
		}



		#region プログレスウィンドウ操作
		/// <summary>
		/// 指定進捗フォームを閉じる
		/// </summary>
		protected void ProgressClose(ProgressFormNormal progressForm)
		{
			if (progressForm == null)
			{
				return;
			}

			MethodInvoker macro = delegate
			{
				if (progressForm != null)
				{
					progressForm.Close();
					progressForm.Dispose();
					progressForm = null;
				}
			};
			_baseForm.SafelyOperated(macro);
		}
		/// <summary>
		/// 進捗フォームを閉じる
		/// </summary>
		protected void ProgressClose()
		{
			if (_progressForm == null)
			{
				return;
			}

			MethodInvoker macro = delegate
			{
				if (_progressForm != null)
				{
					// Closing the form ends the ShowDialog call in BaseUpdate.OnUpdate, and
					// clearing the field turns later progress calls into event-only updates.
					_progressForm.Close();
					_progressForm.Dispose();
					_progressForm = null;
				}
			};
			_baseForm.SafelyOperated(macro);
		}

		/// <summary>
		/// 進捗フォームのCancelボタン操作可否
		/// </summary>
		/// <param name="visible">true:操作可 false:操作不可</param>
		protected void SetProgressCancelButtonVisible(bool visible)
		{
			MethodInvoker macro = delegate
			{
				if (_progressForm != null)
				{
					_progressForm.CancelButtonVisible = visible;
				}
			};
			_baseForm.SafelyOperated(macro);

		}

		/// <summary>
		/// 進捗フォーム上のメッセージ表示
		/// </summary>
		/// <param name="msg">表示msg</param>
		protected void SetProgressMessage(string msg)
		{
#pragma warning disable 612
			if (ProgressValueEvent != null)
			{
				ProgressValueEvent(this, new ProgressEvent(msg));
			}
#pragma warning restore 612

			if (_progressForm == null)
			{
				return;
			}

			MethodInvoker macro = delegate
			{
				if (_progressForm != null) _progressForm.Message2 = msg;
			};
			_baseForm.SafelyOperated(macro);
		}
		#endregion

		#region プログレスウィンドウ用プロパティ
		protected bool IsProgressCancel
		{
			get
			{
				if (_progressForm == null)
				{
					return false;
				}
				else
				{
					return _progressForm.Canceled;
				}
			}

			set
			{
				if (_progressForm != null) _progressForm.Canceled = value;
			}
		}
		public double ProgressValue
		{
			get
			{
				if (_progressForm == null)
				{
					return 0.0;
				}
				else
				{
					return _progressForm.Value;
				}
			}
			// Same order as SetProgressMessage: the event gets the raw value first, then the
			// form's Value is set through SafelyOperated.
			set
			{
#pragma warning disable 612
				if (ProgressValueEvent != null)
				{
					ProgressValueEvent(this, new ProgressEvent(value));
				}
#pragma warning restore 612

				if (_progressForm == null)
				{
					return;
				}

				MethodInvoker macro = delegate
				{
					if (_progressForm != null) _progressForm.Value = value;
				};
				_baseForm.SafelyOperated(macro);
			}
		}
		#endregion

		#region 戻り値チェック用処理
		//戻り値チェックエラーはメッセージ出しているものはここではメッセージ出しません
		protected bool WriteReturnValueCheck(int sequenceNo, bool ret, string checkMsg)
		{
			// Two-stage check: ret false gives Failed; otherwise a failed IsResultVerifyData on
			// the connection gives RecevieError. Both trace the same text, e.g. sequence 3 with
			// "Start" logs "[Sequence 3] Start Error".
			if (!ret)
			{
				this.LastResultParam = ResultParamType.Failed;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[Sequence {0}] {1} Error", sequenceNo, checkMsg));
				return false;
			}

			if (!this._connectManager.IsResultVerifyData())
			{
				this.LastResultParam = ResultParamType.RecevieError;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[Sequence {0}] {1} Error", sequenceNo, checkMsg));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Any non-Success code is stored as it is; with chkVerify false a Success is accepted
		/// without asking the connection to verify.
		/// </summary>
		protected bool WriteReturnValueCheck(int sequenceNo, ResultParamType ret, string checkMsg, bool chkVerify=true)
		{
			if (ResultParamType.Success != ret)
			{
				this.LastResultParam = ret;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[Sequence {0}] {1} Error", sequenceNo, checkMsg));
				return false;
			}

			if (chkVerify && !this._connectManager.IsResultVerifyData())
			{
				this.LastResultParam = ResultParamType.RecevieError;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[Sequence {0}] {1} Error", sequenceNo, checkMsg));
				return false;
			}
			return true;
		}
		#endregion
	}
}
