/*
 * Saves and opens encrypted log files through AesCryptWrapper, while the bytes themselves come
 * from and go to FunctionManager.HistoryManager. Save(date, attention) builds a file name from the
 * connected control and motor identities and the date, picks a free numbered name in the save
 * folder and hands it to Save(path, attention), which encrypts and records LastSavePath. Open
 * decrypts a file and passes the plaintext to the history manager, mapping any failure to
 * ResultLogType.Other.
 */
using System;
using System.IO;

using Lorvolin.Framework.View.Interface;
using System.Windows.Forms.DataVisualization.Charting;
using Lorvolin.ApplicationFramework;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
	public class LogManager : IDisposable
	{
		#region プロパティ

		public ConnectManager ConnectManager { get; set; }

		public FunctionManager FunctionManager { get; set; }

		public string LastSavePath { get; set; }

		private static String _logFileExtension = ".pctd";

		private const String _noSetUnitUnitNo = "NUAxxxxx";

		#endregion

		#region 初期化

		public LogManager(FunctionManager funcManager, ConnectManager connectManager)
		{
			this.FunctionManager = funcManager;
			this.ConnectManager = connectManager;
		}

		public void Dispose()
		{
		}

		#endregion

		#region メソッド

		public ResultLogType Open(string path)
		{
			if (this.ConnectManager == null)
			{
				return ResultLogType.Other;
			}

			// 暗号化ファイルの読み込み
			byte[] plaintext = null;
			try
			{
				using (AesCryptWrapper cryptoObj = new AesCryptWrapper())
				{
					if (null == cryptoObj)
					{
						return ResultLogType.Other;
					}

					plaintext = cryptoObj.Decrypt(path);
					if (null == plaintext)
					{
						return ResultLogType.Other;
					}
				}
			}
			catch
			{
				return ResultLogType.Other;
			}

			return this.LoadHistoryData(plaintext);
		}

		public bool Save(DateTime date, bool attention)
		{
			bool ret = false;

			try
			{
				String dir = this.FunctionManager.SaveFolderPath;
				if (!this.FunctionManager.ChkEntryDirPath(dir, false))
				{
					return false;
				}
				// フォルダが無ければ作る
				try
				{
					Directory.CreateDirectory(dir);
				}
				catch { }

				String cd, mn, hn, sd;
				// Missing parts become placeholders: the control serial is zero-padded to 8 digits
				// (1234 gives 00001234), or x's when not connected.
				cd = (this.FunctionManager.IsConnectControl) ? this.FunctionManager.ConnectionControl.SerialNo.ToString("D8") : "xxxxxxxx";

				mn = (this.FunctionManager.IsConnectMotor) ? this.FunctionManager.MotorControl.GetSerialNo() : "xxxxxx";

				hn = this.FunctionManager.MotorControl.UnitNo;
				sd = "YYYYMMDD";
				// If reading the creation date throws, sd keeps the placeholder.
				try
				{
					DateTime dt = this.FunctionManager.MotorControl.GetCreaetDateValue();
					sd = string.Format("{0:D4}{1:D2}{2:D2}", dt.Year, dt.Month, dt.Day);
				}
				catch
				{
					/* No Operation */
				}

				// Only an 8-character unit number, the length of _noSetUnitUnitNo, is kept; any
				// other length is replaced by that text.
				if (hn.Length != _noSetUnitUnitNo.Length)
				{
					hn = _noSetUnitUnitNo;
				}

				// Log名
				String filenamePrefix = String.Format("{0}-{1}-{2}-{3}-{4:D2}{5:D2}{6:D2}", cd, mn, hn, sd, date.Year % 100, date.Month, date.Day);
				// The name follows control-motor-unit-creation-yyMMdd, using the last two digits
				// of the year.
				String filename = filenamePrefix + _logFileExtension;
				String path = Path.Combine(dir, filename);

				// 同名があれば、連番になる
				int i = 2;	// 1は無し
				// Clashes get _2, _3 and so on until a free name is found.
				while (File.Exists(path))
				{
					filename = string.Format("{0}_{1}" + _logFileExtension, filenamePrefix, i++);
					path = Path.Combine(dir, filename);
				}

				ret = this.Save(path, attention);

			}
			catch
			{
				/* No Operation */
			}

			return ret;
		}

		public bool Save(String path, bool attention)
		{
			if (this.ConnectManager == null)
			{
				return false;
			}

			// 保存する内容を取得
			byte[] plaintext = this.CreateHistoryData();

			// 暗号化して保存
			bool ret = false;
			// CreateHistoryData runs before this try, so an exception from the history manager
			// leaves this method; Save(date, attention) catches it and returns false.
			try
			{
				AesCryptWrapper cryptoObj = new AesCryptWrapper();
				if (null != cryptoObj)
				{
					// 平文を暗号化して、指定パスへファイル保存
					ret = cryptoObj.Encrypt(path, plaintext, plaintext.Length);

					cryptoObj.Dispose();
					this.LastSavePath = path;
				}
			}
			catch
			{
				/* No Operation */
			}

			return ret;
		}

		private byte[] CreateHistoryData()
		{
			return this.FunctionManager.HistoryManager.GetHistoryData();
		}

		private ResultLogType LoadHistoryData(byte[] data)
		{
			return this.FunctionManager.HistoryManager.SetHistoryData(data);
		}

		#endregion
	}
}
