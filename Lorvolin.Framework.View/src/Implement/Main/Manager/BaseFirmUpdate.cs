/*
 * Runs a firmware update as a fixed sequence on the worker thread that BaseUpdate starts: prepare,
 * decrypt the image, send a start command, wait for the device to be unplugged and replugged and
 * reconnect, write the data in 128-byte chunks with a state check before each, send an end
 * command, reconnect after a second replug, then request maintenance mode. The device commands are
 * virtual hooks whose defaults only report success. The outcome is left in LastResultParam for
 * CreateResult. Progress goes 10, 20, 20 to 90 while writing, then 100.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Interface;
using System.IO;
using Lorvolin.ApplicationFramework;
using Lorvolin.Framework.View.Interface.Utility;
using System.Threading;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
	/// <summary>
	/// FirmUpdate作成用Base
	/// </summary>
	class BaseFirmUpdate : BaseUpdate
	{
		protected String _upFrmfile;
		private int _timeout;
		public string FrmFile
		{
			get { return _upFrmfile; }
		}

		public BaseFirmUpdate(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
			: base(baseForm, funcManager, connectManager)
		{
			try
			{
				// 10000 ms is the fallback if the ini read throws, since the catch keeps it; a
				// value read outside the MIN..MAX range is swapped for the configured default
				// instead.
				this._timeout = 10000;
				this._timeout = funcManager.GetPrivateProfileInt(IniFileDefine.FIRMUPDATE_SECTION_NAME, IniFileDefine.FIRMUPDATE_KEY_NAME_TIMEOUT, this._timeout);
				if ((this._timeout < IniFileDefine.FIRMUPDATE_KEY_NAME_TIMEOUT_MIN) || (IniFileDefine.FIRMUPDATE_KEY_NAME_TIMEOUT_MAX < this._timeout))
				{
					//値がおかしければデフォルト値
					this._timeout = IniFileDefine.FIRMUPDATE_KEY_NAME_TIMEOUT_DEFAULT;
				}
			}
			catch
			{
				/* No Operation */
			}
		}

		public override bool UpdateFunction(UpdateParameter param)
		{
			IMainAreaString mainAreaMessage = ResourceFactory.GetMainFormStringManager().CreateMainArea();
			TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Function");

            byte[] data;
			int length = 0;
			int writeSize = 0;
			int remSize = 0;
			// ファーム更新ファイルパス取得
			string upfile;
			ResultParamType ret = ResultParamType.Success;
			if (!this.SearchUpdateFile(param, out upfile, out ret))
			{
				this.LastResultParam = ret;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] No File");
				return false;
			}

			// 事前処理の実行
			if (!this.PrepareFirmUpdate(out ret))
			{
				this.LastResultParam = ret;
				// UpdateLatestVersionSuccess still ends the run with false, but fills the bar to
				// 100 instead of leaving it where preparation left it.
				if (ResultParamType.UpdateLatestVersionSuccess == ret)
				{
					this.ProgressValue = 100;
				}
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Failed");
				return false;
			}

			//ファーム更新ファイルが空の場合、終了処理へ移行する(データ書き込みしない)
			if (string.IsNullOrEmpty(upfile))
			{
				// With no file path nothing is decrypted or written: only the end hook runs, its
				// failure is recorded as WriteError, and the method still returns true at 100%.
				if (!this.FirmUpdateEnd())
				{
					this.LastResultParam = ResultParamType.WriteError;
				}
				this.ProgressValue = 100;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Success");
				return true;
			}

			// ファイル読み込み
			this.SetProgressMessage(mainAreaMessage.FirmUpdaeFileCheckMessage);
			// Decryption loads the whole image into memory; a null result becomes FileError, while
			// an exception propagates to DoFirmUpdateWorkThread, whose catch records Failed.
			if (!this.DecryptFile(upfile, out data))
			{
				this.LastResultParam = ResultParamType.FileError;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] FileError");
				return false;
			}

			length = data.Length;
			remSize = length;

			this.ProgressValue = 20;

			TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[firmUpdate] FirmPath={0}, Size={1}", upfile, length));
			// Last cancel check before the device is touched; right after it the progress form's
			// cancel button is hidden, so the form offers no cancel for the rest of the run.
			if (this.IsProgressCancel)
			{
				this.LastResultParam = ResultParamType.Cancel;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Cancel");
				return false;
			}

			//プログレスフォームキャンセルボタンを無効化する
			this.SetProgressCancelButtonVisible(false);
			// 書き込み開始
			if (!this.FirmUpdateStart(data, length))
			{
				this.LastResultParam = ResultParamType.RecevieError;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Fail FirmUpdateStart");
				return false;
			}

			//接続しなおす
			if (!this.StartupDeivceChange())
			{
				// Failures of the start hook and of this disconnect, replug and reconnect step are
				// both reported as RecevieError.
				this.LastResultParam = ResultParamType.RecevieError;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Fail StartupDeivceChange");
				return false;
			}

			int offset = 0;
			int index = 0;
			//128byte単位でデータを書き込む、残り128バイトごとにstateコマンドを投げる
			int loopCount = (int)Math.Ceiling((double)remSize / 128);
			// loopCount is only traced: it is the chunk count rounded up, so a 1000-byte image
			// gives ceil(1000 / 128) = 8, seven chunks of 128 bytes and a last one of 104.
			TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[firmUpdate] Write Index={0}", loopCount));
			while (remSize > 0)
			{
				//中断？
				if (this.IsProgressCancel)
				{
					this.LastResultParam = ResultParamType.Cancel;
					break;
				}

				//ドライバが動いているか？
				if (!this.FirmUpdateSate())
				{
					this.LastResultParam = ResultParamType.RecevieError;
					TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Fail State RecevieError");
					break;
				}

				// Each pass first checks cancel and the state hook; remSize is lowered before the
				// write so that, on success, the progress below already counts this chunk.
				writeSize = Math.Min(128, remSize);
				remSize -= writeSize;
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("index={0}, write offset={1}, size={2}\n", index + 1, offset, writeSize));
				if (!this.FirmUpdateWriteData(index, data, offset, writeSize))
				{
					this.LastResultParam = ResultParamType.WriteError;
					TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Fail WriteError");
					break;
				}

				offset += writeSize;
				index++;

				//進捗の計算
				int rate = ((length - remSize) * 100) / length;
				//7割まで
				rate = (rate * 7) / 10;
				// 20:INITIAL_VALUE
				rate += 20;
				// Bytes written are mapped onto 20..90 with integer math: for 1000 bytes the first
				// chunk gives 128 * 100 / 1000 = 12, then 12 * 7 / 10 = 8, so 28, and the last
				// chunk gives 100, 70, 90. Message and bar change only when the value rises.
				if (this.ProgressValue < rate)
				{
					this.SetProgressMessage(mainAreaMessage.FirmUpdaeFileWriteMessage);
					this.ProgressValue = rate;
				}
			}

			//書き込みが成功していれば
			if (ResultParamType.Success == this.LastResultParam)
			{
				// Reached only when the loop ran to the end without cancel or error; a failing end
				// hook returns false with WriteError and skips the second reconnection.
				this.SetProgressMessage(mainAreaMessage.FirmUpdaeFileWriteMessage);
				if (!this.FirmUpdateEnd())
				{
					this.LastResultParam = ResultParamType.WriteError;
					return false;
				}

				//すべての処理は終わったから、接続しなおす
				if (!this.CompleteDeivceChange())
				{
					// A failed reconnection after the update is only traced; LastResultParam stays
					// Success and the bar still goes to 100.
					TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Fail CompleteDeivceChange");
				}
				this.ProgressValue = 100;
			}

            //書き込みが成功していれば
            if (ResultParamType.Success == this.LastResultParam)
            {
                // Requested only after a fully successful update; a failure turns the result into
                // MaintenanceModeFailed.
                if (!this.SetMainenaneMode())
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] SetMainenaneMode Fail");
                    this.LastResultParam = ResultParamType.MaintenanceModeFailed;
                }
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[firmUpdate] Success");
			return true;
		}

		protected virtual bool PrepareFirmUpdate(out ResultParamType ret)
		{
			ret = ResultParamType.Success;
			this.ProgressValue = 10;
			return true;
		}

		protected virtual bool SearchUpdateFile(UpdateParameter param, out string upfile, out ResultParamType ret)
		{
			//指定ファイルありパターン
			upfile = param.TargetFile;
			ret = ResultParamType.Success;
			return true;
		}

		/// <summary>
		/// firmUpdate開始通知シーケンス
		/// 抜き差し待ち合わせ後に再接続する
		/// </summary>
		protected virtual bool StartupDeivceChange()
		{
			IMainAreaString mainAreaMessage = ResourceFactory.GetMainFormStringManager().CreateMainArea();
			//開始前USB抜き差しメッセージ
			this.SetProgressMessage(mainAreaMessage.FirmUpdaeBeforeHotPlugWaitMessage);

			try
			{
				this._connectManager.Close();
			}
			catch
			{
				/* No Operation */
			}

			//	新型はUSB抜き差しで完了する
			this.WaitDeviceChange();

			bool ret = false;
			MethodInvoker macro = delegate
			{
				// 機種への再接続
				ret = this._connectManager.ReConnect();
			};
			this._baseForm.SafelyOperated(macro);

			if (!ret)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// アプリケーションが再接続するまでの処理
		/// USB抜去と挿入をきっかけにアプリから再接続する
		/// </summary>
		/// <returns>true:再接続成功 false:失敗</returns>
		protected virtual bool CompleteDeivceChange()
		{
			IMainAreaString mainAreaMessage = ResourceFactory.GetMainFormStringManager().CreateMainArea();
			//完了後USB抜き差しメッセージ
			this.SetProgressMessage(mainAreaMessage.FirmUpdaeAfterHotPlugWaitMessage);

			try
			{
				this._connectManager.Close();
			}
			catch
			{
				/* No Operation */
			}

			//	新型はUSB抜き差しで完了する
			this.WaitDeviceChange();
			bool ret = false;
			MethodInvoker macro = delegate
			{
				// 機種への再接続
				ret = this._connectManager.ReConnect();
			};
			this._baseForm.SafelyOperated(macro);
			if (!ret)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// machine再起動検知
		/// </summary>
		protected void WaitDeviceChange()
		{
            // Two bounded polls of IsConnectPort, first until it reads false (unplugged), then
            // until it reads true (replugged), each checking every 500 ms. With a 10000 ms timeout
            // each phase makes at most 20 checks, about 10 s, and the method returns normally even
            // if neither change is seen; the caller's ReConnect then decides success.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[USB Hotplug]");

            int t = 0;
			//抜去完了確認処理
			//抜去信号が来ない場合、指定時間待っても発動しない
			do
			{
				if (false == this._connectManager.IsConnectPort)
				{
					//抜去信号受けて200ms待つ
					TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[USB Hotplug] false == this._connectManager.IsConnectPort");
					System.Threading.Thread.Sleep(200);
					break;	//抜去信号が来たら終了
				}
				// t counts only the 500 ms sleeps, so the real wait per phase is a little longer
				// than _timeout.
				t += 500;	//おおざっぱに500セット
				System.Threading.Thread.Sleep(500);
			} while (t < _timeout);

			TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[USB Hotplug] wait before waiting device change.");
			t = 0;
			do
			{
				//挿し込み完了確認処理
				//挿し込み信号が来ない場合、指定時間待っても発動しない
				if (true == this._connectManager.IsConnectPort)
				{
					//挿し込み信号が来たけど200ms待つ
					TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[USB Hotplug] true == this._connectManager.IsConnectPort");
					System.Threading.Thread.Sleep(200);
					break;	//挿し込んだら終了
				}
				t += 500;	//おおざっぱに500セット
				System.Threading.Thread.Sleep(500);
			} while (t < _timeout);

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[USB Hotplug] wait before waiting device change.");
            // Clears the flag that watcher_DeviceChanged sets once two reconnections have been
            // seen.
            this._deviceChangeFound = false;
		}

		/// <summary>
		/// firmUpdate開始
		/// </summary>
		/// <param name="data">書き込みデータ</param>
		/// <param name="length">データ長</param>
		/// <returns>true:成功 false:失敗</returns>
		protected virtual bool FirmUpdateStart(byte[] data, int length)
		{
			// Default start hook sends nothing; it is given the whole decrypted image before the
			// first replug wait.
			return true;
		}

		/// <summary>
		/// firmUpdate書き込み前のstate通知シーケンス
		/// </summary>
		/// <returns>true:成功 false:失敗</returns>
		protected virtual bool FirmUpdateSate()
		{
			// Default state check always passes; the write loop calls it before every chunk and
			// maps false to RecevieError.
			return true;
		}

		/// <summary>
		/// firmUpdate書き込み
		/// </summary>
		/// <param name="index">書き込み番号</param>
		/// <param name="data">書き込みデータ</param>
		/// <param name="offset">書き込み開始位置</param>
		/// <param name="size">書き込みサイズ</param>
		/// <returns>true:成功 false:失敗</returns>
		protected virtual bool FirmUpdateWriteData(int index, byte[] data, int offset, int size)
		{
			// Default write hook ignores the chunk; an override gets the zero-based chunk number
			// and the slice of data starting at offset with size bytes.
			return true;
		}

		/// <summary>
		/// firmUpdate終了シーケンス
		/// </summary>
		/// <returns>true:成功 false:失敗</returns>
		protected virtual bool FirmUpdateEnd()
		{
			// Default end hook always passes; it runs after the last chunk, or alone when no file
			// path was given.
			return true;
		}

        /// <summary>
		/// メンテナンスモード設定
		/// </summary>
		/// <returns>true:成功 false:失敗</returns>
		protected virtual bool SetMainenaneMode()
		{
			return true;
		}
	}
}
