using System.Collections.Generic;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
	/// <summary>
	/// FRMファイル情報格納用クラス
	/// </summary>
	public class FrmFileInfo
	{
		/// <summary>
		/// FRMファイル設定読み込みかどうか
		/// </summary>
		public bool IsAutoCheck { get; set; }
		/// <summary>
		/// FRMファイル名
		/// </summary>
		public string FileName { get; set; }
		/// <summary>
		/// データ部のフォーマット情報
		/// </summary>
		public string FormatVer { get; set; }
		/// <summary>
		/// モーター情報リスト
		/// </summary>
		public List<MotorInfo> MotorInfo { get; set; }
		/// <summary>
		/// 制御部情報リスト
		/// </summary>
		public List<ControlInfo> ControlInfo { get; set; }
	}

	/// <summary>
	/// Fields are kept as raw strings; the CRC fields are not used as search keys.
	/// </summary>
	public class BaseFrmInfo
	{
		/// <summary>
		/// CRC（検索条件には使わない）
		/// </summary>
		public string DATA_CRC { get; set; }
		/// <summary>
		/// データ
		/// </summary>
		public string DATA { get; set; }

		public string RelationDATA { get; set; }
	}

	/// <summary>
	/// モーター情報格納クラス
	/// </summary>
	public class MotorInfo:BaseFrmInfo
	{
		/// <summary>
		/// 適用機種名
		/// </summary>
		public string ModelName { get; set; }
		/// <summary>
		/// 適用モーター
		/// </summary>
		public string FirmRangeMin { get; set; }
		/// <summary>
		/// 適用モーター
		/// </summary>
		public string FirmRangeMax { get; set; }
		/// <summary>
		///  モーターファームVer 
		/// </summary>
		public string FirmVer { get; set; }
		/// <summary>
		/// ファーム出力日
		/// </summary>
		public string DATE { get; set; }
		/// <summary>
		/// モーターパラメータCRC（検索条件には使わない）
		/// </summary>
		public string Parameter_CRC { get; set; }
		/// <summary>
		/// モーターパラメータ
		/// </summary>
		public string Parameter { get; set; }

		/// <summary>
		/// Paired with Parameter in the same way that RelationDATA is paired with DATA.
		/// </summary>
		public string RelationParameter { get; set; }
	}


	/// <summary>
	/// 制御部情報格納クラス
	/// </summary>
	public class ControlInfo : BaseFrmInfo
	{
		/// <summary>
		/// 制御部ハードVER
		/// </summary>
		public string HardVer { get; set; }
		/// <summary>
		/// 制御部ファームVER
		/// </summary>
		public string FirmVer { get; set; }
	}
}
