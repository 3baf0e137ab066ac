/*
 * Starts the application. A splash form is shown while the resources are checked, the setting
 * files are loaded into one IniStreamFileUtil, and the attestation key is asked for a maker type.
 * If the resource check fails or the key answers Unknown, the splash is closed, a message is shown
 * and Main returns without a main form. Otherwise the main form runs with the settings, the maker
 * type, the key's port and the command-line args.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Factory
{
	/// <summary>
	/// アプリケーション開始
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			Form splash = FormFactory.CreateSplashForm();
			splash.Show();
			// Refresh paints the splash at once, because no message loop runs until
			// Application.Run.
			splash.Refresh();

			// リソースチェック
			ResourceFactory.BasePath = IniFileDefine.BasePath;
			ResourceFactory.SettingPath = IniFileDefine.SettingPath;
			if (!ResourceFactory.ChkResource())
			{
				splash.Close();
				MessageBox.Show(ResourceFactory.GetNoticeStringManager().CreateMain().ResourceCheck);
				return;
			}

			// 設定ファイル読込(base.datが先)
			IniStreamFileUtil iniUtil = new IniStreamFileUtil();
			foreach (string path in new[] { IniFileDefine.BasePath, IniFileDefine.TypePath, IniFileDefine.SettingPath, IniFileDefine.ModifyParameterPath, IniFileDefine.WebUpdatePath, IniFileDefine.SupportParameterPath })
			{
				iniUtil.Load(path, IniFileDefine.IsCrypt);
			}

			// 認証キーチェック
			AttestationKeyManagement attestationKey = new AttestationKeyManagement(iniUtil);
			MaintenanceMakerType makerType = attestationKey.Check();
			splash.Close();
			if (makerType == MaintenanceMakerType.Unknown)
			{
				IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
				MessageBox.Show(mainString.UsbConnectCheck);
				return;
			}

			Application.Run(FormFactory.CreateMainForm(iniUtil, makerType, attestationKey.PortName, args));
		}
	}
}
