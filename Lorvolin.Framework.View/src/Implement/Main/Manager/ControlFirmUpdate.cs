/*
 * Drives a firmware update of the control unit by overriding the BaseFirmUpdate hooks. Each
 * transfer hook forwards to the matching control-side ConnectManager call, and returns false when
 * no connection manager exists. SearchUpdateFile picks a search strategy from the connection's
 * version-error state and locates the firmware. It can ask the user to confirm, and rejects
 * firmware that is already current. _upfile and _upFrmfile carry the search outcome on to
 * CreateResult.
 */
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.MaintenanceSystem.View.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
	/// <summary>
	/// 操作部ファーム更新の処理クラスを提供します。
	/// </summary>
	internal class ControlFirmUpdate : BaseFirmUpdate
	{
		#region フィールド

		/// <summary>
		/// Holds the DATA value of the matched control info; it is reset on each search and cleared
		/// on cancel or when already latest.
		/// </summary>
		private string _upfile;

		#endregion

		#region プロパティ

		/// <summary>
		/// ファームウェアの更新の有無を取得します。
		/// </summary>
		public bool IsFirmUpdate { get; private set; }

		/// <summary>
		/// レスキューファイルを含めるかどうかを取得または設定します。
		/// </summary>
		public bool IncludeRescueFile { get; set; }

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="baseForm">メインウィンドウのフォーム。</param>
		/// <param name="funcManager">機能基盤。</param>
		/// <param name="connectManager">接続の処理クラス。</param>
		public ControlFirmUpdate(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
			: base(baseForm, funcManager, connectManager)
		{
			IsFirmUpdate = false;
		}

		#endregion

		#region protectedメソッド

		/// <summary>
		/// ファーム転送前処理
		/// </summary>
		/// <returns>処理結果。</returns>
		protected override bool FirmUpdateStart(byte[] data, int length)
		{
			if (_connectManager == null)
			{
				return false;
			}

			// Cleared first so that a failed run does not keep reporting an earlier successful
			// update.
			IsFirmUpdate = false;
			return _connectManager.ControlFirmUpdateStart(data, length);
		}
		
		/// <summary>
		/// ステータス取得
		/// </summary>
		/// <returns>処理結果。</returns>
		protected override bool FirmUpdateSate()
		{
			if (_connectManager == null)
			{
				return false;
			}

			return _connectManager.ControlFirmUpdateState();
		}

		/// <summary>
		/// ファーム転送
		/// </summary>
		/// <returns>処理結果。</returns>
		protected override bool FirmUpdateWriteData(int index, byte[] data, int offset, int size)
		{
			if (_connectManager == null)
			{
				return false;
			}

			return _connectManager.ControlFirmUpdateWriteData(index, data, offset, size);
		}

		/// <summary>
		/// ファーム転送後処理
		/// </summary>
		/// <returns>処理結果。</returns>
		protected override bool FirmUpdateEnd()
		{
			bool ret = false;

			// The finally block deletes the temporary folder on every exit, including the
			// null-manager return and exceptions.
			try
			{
				if (_connectManager == null)
				{
					return false;
				}

				ret = _connectManager.ControlFirmUpdateEnd();
				if (ret)
				{
					// Only a successful end call marks the firmware as updated.
					IsFirmUpdate = true;
				}

				return ret;
			}
			finally
			{
				// 一時フォルダの削除
				SearchFirm searchFirm = new SearchFirm(_funcManager);
				searchFirm.DeleteTempFolder();
			}
		}

		/// <summary>
		/// メンテナンスモード変更
		/// </summary>
		/// <returns>処理結果。</returns>
		protected override bool SetMainenaneMode()
		{
			if (_connectManager == null)
			{
				return false;
			}

			return _connectManager.SetControlMainenaneMode();
		}

		/// <summary>
		/// バージョン情報の比較
		/// </summary>
		/// <param name="param">ファーム更新パラメータ。</param>
		/// <param name="upfile">取得ファーム情報。</param>
		/// <param name="ret">リザルトパラメータ。</param>
		/// <returns>処理結果。</returns>
		protected override bool SearchUpdateFile(UpdateParameter param, out string upfile, out ResultParamType ret)
		{
			// With these defaults, any later false return that doesn't set ret reports NoFile with
			// no file.
			ret = ResultParamType.NoFile;
			upfile = null;
			_upfile = null;
			_upFrmfile = null;

			if (_funcManager.IsInvalidControlConnect)
			{
				// 操作部更新できない場合
				ret = ResultParamType.UpdateNotTarget;
				return false;
			}

			SwFirmUpdateParameter swParam = param as SwFirmUpdateParameter;
			if (swParam == null)
			{
				// swパラメータがない
				return false;
			}

			// A control version error takes precedence over a motor-side version error; with
			// neither, the search ends with NoFile.
			SearchFirmBase searchFirm = null;

			// ファームバージョン検索条件
			if (_funcManager.IsVersionErrorControlConnect)
			{
				// 操作バージョンエラー
				searchFirm = new SearchFirmInCotrolTrouble(_funcManager);
			}
			else if(_funcManager.IsConnectMotorWithVersionError)
			{
				// 通信対象(モータ側接続)で、バージョンエラー
				if(this.IncludeRescueFile)
				{
					// The rescue-aware search is used only when IncludeRescueFile is set.
					searchFirm = new SearchFirmWithRescue(_funcManager);
				}
				else
				{
					searchFirm = new SearchFirm(_funcManager);
				}
			}
			else
			{
				// バージョンエラー以外
				return false;
			}

			// An explicit target file is kept as _upFrmfile whatever the analysis finds; a folder
			// search keeps the returned path and discards its error list.
			if (param.IsTargetFile)
			{
				searchFirm.AnalyzeFirmFile(param.TargetFile);
				_upFrmfile = param.TargetFile;
			}
			else
			{
				// フォルダ検索
				List<string> errList = null;
				_upFrmfile = searchFirm.SearchFirmFile(param.TargetDir, out errList);
			}

			// _upfile stays null unless a path was found and control info was produced, which
			// later ends the search with NoFile.
			if (!String.IsNullOrEmpty(_upFrmfile)
				&& searchFirm.TargetControlInfo != null)
			{
				_upfile = searchFirm.TargetControlInfo.DATA;
			}

			// ファームアップ確認チェック
			bool checkConfirm = _funcManager.GetPrivateProfileInt(IniFileDefine.TEST_SECTION_NAME, IniFileDefine.TEST_KEY_SW_FIRMUP_CONFIRMFILE, 0) > 0;
			// A confirmation step is enabled when the test INI key holds a value greater than
			// zero.
			if (checkConfirm)
			{
				bool res = true;
				// Runs on the main form through SafelyOperated; the closure sets res to false for
				// any answer other than OK and shows "---" when no file was found.
				MethodInvoker func = delegate()
				{
					string message = "OK ?\n\n<Firm>\n" + ((_upfile == null) ? "---" : _upfile);

					DialogResult dr = MessageUtil.Show(message, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					if (dr != DialogResult.OK)
					{
						res = false;
					}
				};

				ControlUtil.SafelyOperated(_baseForm, func);

				if (!res)
				{
					// ファームアップキャンセル
					_upfile = null;
					// A cancel leaves ret at NoFile.
					upfile = null;
					return false;
				}
			}

			if (String.IsNullOrEmpty(_upfile))
			{
				return false;
			}

			// Already-current firmware returns false with UpdateLatestVersionSuccess, so no
			// transfer follows.
			if (searchFirm.IsLatestControlVersion())
			{
				_upfile = null;
				ret = ResultParamType.UpdateLatestVersionSuccess;
				return false;
			}

			upfile = _upfile;
			ret = ResultParamType.Success;
			this.ProgressValue = 5;

			return true;
		}

		#endregion

		#region publicメソッド

		/// <summary>
		/// ファーム更新結果を生成する。
		/// </summary>
		/// <returns>ファーム更新結果。</returns>
		public override ResultParameter CreateResult()
		{
			// Success or Cancel reports the connection's last result; other outcomes report the
			// found firmware path if any, for example a failed transfer of a located file reports
			// that path.
			ResultParamType result = LastResultParam;
			if ((result == ResultParamType.Success)
				|| (result == ResultParamType.Cancel))
			{
				return new ResultParameter(LastResultParam, _connectManager.LastResult);
			}

			if (!String.IsNullOrEmpty(_upFrmfile))
			{
				return new ResultParameter(LastResultParam, _upFrmfile);
			}

			return new ResultParameter(LastResultParam, _connectManager.LastResult);
		}

		#endregion
	}
}
