/*
 * Runs an update request on a background thread behind a modal progress dialog. OnUpdate checks
 * the request's path, resets the result and device-change flags, builds the progress form, starts
 * DoFirmUpdateWorkThread and blocks in ShowDialog. The worker reconnects, runs the virtual
 * UpdateFunction, closes the connection and then the form, which releases OnUpdate to write
 * CreateResult into e.Data. watcher_DeviceChanged tracks connection transitions to flag a device
 * that came back.
 */
using System.Windows.Forms;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface;
using Lorvolin.ApplicationFramework;
using System.Threading;
using System.IO;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
	/// <summary>
	/// FirmUpdate作成用Base
	/// </summary>
	class BaseUpdate : BaseProgressCheck
	{
		protected bool _deviceChangeFound;
		protected bool _prevDeviceChangeFound;
		protected int _deviceChangeFoundCounter;

		public BaseUpdate(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
			: base(baseForm, funcManager, connectManager)
		{
		}

		public void OnUpdate(ref RequestEventArgs e)
		{
			// ルーチンワーク開始
			#region パラメータチェック
			if (!CheckFilePath(ref e))
			{
				return;
			}
			#endregion

			this.LastResultParam = ResultParamType.Success;
			this._deviceChangeFound = false;
			this._prevDeviceChangeFound = false;

            // Built before the worker starts, so the worker's first progress and cancel calls
            // already reach it; the settings match CreateProgress.
            this._progressForm = new ProgressFormNormal();
            this._progressForm.Title = this._funcManager.ApplicationTitle;
            this._progressForm.Message1 = ResourceFactory.GetMainFormStringManager().CreateMainArea().ProgressWaitMessage;
            this._progressForm.Message2 = string.Empty;
            this._progressForm.UnitText = ResourceFactory.GetMainFormStringManager().CreateUnit().Percent;
            this._progressForm.VisibleUnitText = true;
            this._progressForm.Minimum = 0.0;
            this._progressForm.Maximum = 100.0;
            this._progressForm.Value = 0.0;
			// If starting the thread or showing the dialog throws, the catch swallows it and
			// e.Data keeps the original request instead of a result.
			try
			{
				Thread th = new Thread(DoFirmUpdateWorkThread);
				// The worker gets the request's Value, already confirmed to be an UpdateParameter
				// by CheckFilePath; ShowDialog below blocks until the worker closes the form.
				th.Start(((ResultParameter)e.Data).Value);
				// 処理途中経過表示(処理終了したらCloseされて処理抜ける)
				this._progressForm.ShowDialog(this._baseForm);

				//戻り値リザルトを入れておく
				e.Data = CreateResult();
            }
			catch
			{
				/* No Operation */
			}
		}

		private void DoFirmUpdateWorkThread(object data)
		{
			try
			{
				// 接続できなければ失敗終了
				if (!this._connectManager.ReConnect())
				{
					LastResultParam = ResultParamType.Failed;
				}
				else
				{
					//処理実行
					UpdateFunction((UpdateParameter)data);
				}
			}
			catch
			{
				// Any exception from UpdateFunction or its hooks overwrites LastResultParam with
				// Failed; the finally closes the connection in every case.
				LastResultParam = ResultParamType.Failed;
			}
			finally
			{
				//切断する
				if (this._connectManager!=null) this._connectManager.Close();
			}

			// 処理途中経過表示を閉じる
			this.ProgressClose();
		}

		public virtual bool UpdateFunction(UpdateParameter param)
		{

			return false;
		}

		/// <summary>
		/// Counts false-to-true changes of IsConnectPort across events and sets _deviceChangeFound
		/// from the second one. Starting with _prevDeviceChangeFound false, readings true, false,
		/// true give counts 1 and 2, so the flag is set on the third event.
		/// </summary>
		protected void watcher_DeviceChanged(object sender, DeviceChangeEventArgs e)
		{
			//ファームウェア書き換えにおいて、ファームウェアの書き換え途中に機種通信がたまに途絶えるときがあり、
			//そのタイミングでアプリケーションが終了してしまう場合がある。
			//そこで、使用中でなく切断中の機種が検知されたら、再度接続したことと判断して接続しなおすことで回避
			try
			{
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[firmUpdate] DeviceChange EventCode={0}", e.EventCode));
				bool prevStatus = this._prevDeviceChangeFound;
				bool nowStatus = this._connectManager.IsConnectPort;
				//NG→OKかつ一回目は検知済みではない
				if (!prevStatus)
				{
					if (nowStatus)
					{
						this._deviceChangeFoundCounter++;
					}
				}

				this._prevDeviceChangeFound = nowStatus;

				//状態がNG→OK→(NG)→OKで検知済み
				if (this._deviceChangeFoundCounter > 1)
				{
					this._deviceChangeFound = true;
				}
			}
			catch
			{
				/* No Operation */
			}
		}

		protected virtual bool CheckFilePath(ref RequestEventArgs e)
		{
			ResultParameter param = e.Data as ResultParameter;
			if (param == null)
			{
				e.Data = new ResultParameter(ResultParamType.Failed);
				return false;
			}
			UpdateParameter updateParam = param.Value as UpdateParameter;
			if (updateParam == null)
			{
				e.Data = new ResultParameter(ResultParamType.Failed);
				return false;
			}

			// IsTargetFile picks which path must exist, the file or the directory; the missing
			// path goes into the failed result.
			if (updateParam.IsTargetFile)
			{
				if (!File.Exists(updateParam.TargetFile))
				{
					e.Data = new ResultParameter(ResultParamType.Failed, updateParam.TargetFile);
					return false;
				}
			}
			else
			{
				if (!Directory.Exists(updateParam.TargetDir))
				{
					e.Data = new ResultParameter(ResultParamType.Failed, updateParam.TargetDir);
					return false;
				}
			}
			return true;
		}

		protected virtual bool DecryptFile(string path, out byte[] data)
		{

			// Returns false only for a null result; exceptions from Decrypt are not caught here
			// and reach the worker thread's catch.
			data = null;
			AesCryptWrapper aesCryptObj = new AesCryptWrapper();
			if (null != aesCryptObj)
			{
				// ファイルの暗号化の復号
				data = aesCryptObj.Decrypt(path);
				aesCryptObj.Dispose();
			}

			if (null == data)
			{
				return false;
			}

			return true;
		}

		public virtual ResultParameter CreateResult()
		{

			return new ResultParameter(LastResultParam,_connectManager.LastResult);
		}
	}
}
