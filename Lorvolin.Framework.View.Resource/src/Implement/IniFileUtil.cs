using System.Text;

namespace Lorvolin.Framework.View.Resource.Implement
{
	/// <summary>
	/// Writes settings into one INI file fixed at construction. The Win32 profile calls look for a
	/// name without a full path in the Windows directory, while StreamWriter in Init uses the
	/// current directory, so pass a full path to keep both on the same file.
	/// </summary>
	class IniFileUtil
	{
		private string _iniFile;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="iniFile">INIファイル名</param>
		public IniFileUtil(string iniFile)
		{
			this._iniFile = iniFile;
		}

		/// <summary>
		/// INIファイルの初期化を行います
		/// </summary>
		/// <param name="append">true:末尾に追記、 false:ファイルから作成する</param>
		/// <param name="encoding">エンコーディング</param>
		public void Init(bool append, System.Text.Encoding encoding)
		{
			// With append false an existing file is emptied, and with append true its content is
			// kept; either way a missing file is created. When the file starts empty, StreamWriter
			// writes the encoding's preamble, for example a UTF-16 byte-order mark. The Unicode
			// profile call writes UTF-16 only to a file that already starts with that mark.
			System.IO.StreamWriter sw = new System.IO.StreamWriter(this._iniFile, append, encoding);
			// Closed at once so that no handle stays open while the profile API rewrites the file.
			sw.Close();
		}

		/// <summary>
		/// 文字列の値をINIファイルに書き込む
		/// </summary>
		/// <param name="sectionName">セクション名</param>
		/// <param name="keyName">キー名</param>
		/// <param name="value">書き込む値</param>
		public void WritePrivateProfileString(string sectionName, string keyName, string value)
		{
			// A null string passed to WritePrivateProfileString deletes the key, so null is turned
			// into "". This keeps the key with an empty value instead.
			DllImport.WritePrivateProfileString(sectionName, keyName, (value != null) ? value : "", this._iniFile);
		}

		/// <summary>
		/// 整数の値をINIファイルに書き込む
		/// </summary>
		/// <param name="sectionName">セクション名</param>
		/// <param name="keyName">キー名</param>
		/// <param name="value">書き込む値</param>
		public void WritePrivateProfileInt(string sectionName, string keyName, int value)
		{
			// Stored as text, for example -12 is written as "-12".
			DllImport.WritePrivateProfileString(sectionName, keyName, value.ToString(), this._iniFile);
		}
	}

	/// <summary>
	/// Raw kernel32 profile declarations. The two readers set no CharSet, so they bind to the ANSI
	/// entry points. Only the writer is Unicode and captures the last error, which can be read
	/// through Marshal.GetLastWin32Error when it returns 0.
	/// </summary>
	class DllImport
	{
		/// <summary>
		/// INIファイルを読み込む
		/// </summary>
		/// <param name="lpAppName">セクション名</param>
		/// <param name="lpKeyName">キー名</param>
		/// <param name="lpDefault">文字列が見つからない場合、ここで指定した文字が戻り値になる</param>
		/// <param name="lpReturnedString">取得した文字列</param>
		/// <param name="nSize">取得した文字列の維持</param>
		/// <param name="lpFileName">INIファイル名</param>
		[System.Runtime.InteropServices.DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString")]
		internal static extern uint GetPrivateProfileString(
			string lpAppName,
			string lpKeyName,
			string lpDefault,
			System.Text.StringBuilder lpReturnedString,
			uint nSize,
			string lpFileName);

		/// <summary>
		/// INIファイルを読込、整数を戻り値として返す
		/// </summary>
		/// <param name="lpAppName">セクション名</param>
		/// <param name="lpKeyName">キー名</param>
		/// <param name="nDefault">整数が見つからない場合、ここで指定した値を戻り値とする</param>
		/// <param name="lpFileName">INIファイル名</param>
		[System.Runtime.InteropServices.DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt")]
		internal static extern uint GetPrivateProfileInt(
			string lpAppName,
			string lpKeyName,
			int nDefault,
			string lpFileName);

		/// <summary>
		/// 文字列の値をINIファイルに書き込む
		/// </summary>
		/// <param name="lpAppName">セクション名</param>
		/// <param name="lpKeyName">キー名</param>
		/// <param name="lpString">書き込む値</param>
		/// <param name="lpFileName">INIファイル名</param>
		[System.Runtime.InteropServices.DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		internal static extern uint WritePrivateProfileString(
			string lpAppName,
			string lpKeyName,
			string lpString,
			string lpFileName);
	}
}
