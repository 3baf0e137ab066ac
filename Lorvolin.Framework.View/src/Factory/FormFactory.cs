/*
 * Static methods build the application's top-level forms: a splash form, the main browser form and
 * a block-compare tool form. Each call creates a new instance and returns it typed as Form, so
 * callers depend only on the Windows Forms base class.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Factory
{
	public sealed class FormFactory
	{
		#region "コンストラクタ"

		public FormFactory()
		{

		}

		#endregion

		#region "public関数"

		public static Form CreateSplashForm()
		{
			return new Implement.Dialog.Tool.Splash();
		}

		/// <summary>
		/// Passes the INI settings, connection type, attestation key port and command-line
		/// arguments unchanged to the main form's constructor.
		/// </summary>
		public static Form CreateMainForm(IniStreamFileUtil iniUtil, MaintenanceMakerType connectionType, string attestationKeyPort, string[] commandLineArgs)
		{
			return new MediaBrowserMain(iniUtil, connectionType, attestationKeyPort, commandLineArgs);
		}

		public static Form CreateToolMainForm(int id)
		{
			return new Implement.Dialog.Tool.BlockCompareDialog();
		}
		#endregion
	}
}
