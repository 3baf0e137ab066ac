/*
 * Static helpers convert between byte arrays and numbers, most significant byte first whatever the
 * host byte order is. They also turn maker-info strings into fixed 20-byte Latin-1 fields and
 * back, round and pad values, and work out the widest tab title from the localized resource
 * strings, caching the result. The rest map diagnosis result codes and format distances,
 * temperatures, dates and month spans for display. Most helpers catch their own exceptions and
 * return 0, null or a fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.Common;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Interface;
using ICommonString = Lorvolin.Framework.View.Resource.Interface.Common.ICommonString;

namespace Lorvolin.Framework.View.Implement.Utility
{
	public static class FormatUtil
	{
		/// <summary>
		/// GetDignoisResultType maps the result codes "1", "2" and "3" to ERROR, WARNING and CHECK;
		/// any other code maps to OK.
		/// </summary>
		public enum DignoisResultType
		{
			OK,
			ERROR,
			WARNING,
			CHECK,
		}

		#region "BYTE種別変換処理(エンディアン考慮)"

		/// <summary>
		/// Reads the first two bytes as big-endian by reversing a copy on little-endian hosts; for
		/// example {0x01, 0x02} gives 258. Returns 0 for null or a short array, which callers
		/// cannot tell apart from a real zero.
		/// </summary>
		public static UInt16 ByteToUShort(byte[] data)
		{
			if (data == null || data.Length < 2)
				return 0;

			byte[] data2 = new byte[2] { data[0], data[1] };

			if (BitConverter.IsLittleEndian)
				Array.Reverse(data2);

			return BitConverter.ToUInt16(data2, 0);
		}

		/// <summary>
		/// Takes the two bytes starting at index and decodes them with the overload above; returns
		/// 0 when fewer than two bytes remain.
		/// </summary>
		public static UInt16 ByteToUShort(byte[] data, int index)
		{
			if (data == null || (data.Length - index) < 2)
				return 0;

			return ByteToUShort(data.Skip(index).Take(2).ToArray());
		}

		/// <summary>
		/// Signed variant: {0xFF, 0xFE} gives -2.
		/// </summary>
		public static Int16 ByteToShort(byte[] data)
		{
			if (data == null || data.Length < 2)
				return 0;

			byte[] data2 = new byte[2] { data[0], data[1] };

			if (BitConverter.IsLittleEndian)
				Array.Reverse(data2);

			return BitConverter.ToInt16(data2, 0);
		}

		/// <summary>
		/// Big-endian 32-bit read of the first four bytes; {0, 0, 1, 0} gives 256.
		/// </summary>
		public static Int32 ByteToInt32(byte[] data)
		{
			if (data == null || data.Length < 4)
				return 0;

			byte[] data2 = new byte[4] { data[0], data[1], data[2], data[3] };

			if (BitConverter.IsLittleEndian)
				Array.Reverse(data2);

			return BitConverter.ToInt32(data2, 0);
		}

		public static UInt32 ByteToUInt32(byte[] data, int index)
		{
			if (data == null || (data.Length - index) < 4)
				return 0;

			// Reassigning data to a fresh four-byte array lets the reversal below run without
			// changing the caller's array.
			data = data.Skip(index).Take(4).ToArray();

			if (BitConverter.IsLittleEndian)
				Array.Reverse(data);

			return BitConverter.ToUInt32(data, 0);
		}

		/// <summary>
		/// Inverse of ByteToUInt32: 0x01020304 becomes {1, 2, 3, 4}.
		/// </summary>
		public static byte[] UInt32ToByte(UInt32 data)
		{
			var ret = BitConverter.GetBytes(data);
			if (BitConverter.IsLittleEndian)
				Array.Reverse(ret);
			return ret;
		}

		public static byte[] Int16ToByte(Int16 data)
		{
			var ret = BitConverter.GetBytes(data);
			if (BitConverter.IsLittleEndian)
				Array.Reverse(ret);
			return ret;
		}

		#endregion

		#region "メーカー情報(文字列～バイトデータ)変換処理"

		public static string MakerInfoMachineToPc(byte[] data, int start, int length)
		{
			// Code page 28591 is ISO-8859-1, where each byte maps to one character. The bytes are
			// converted to UTF-8 and then decoded; Trim removes the space padding added by
			// MakerInfoPcToMachine.
			var srcEnc = Encoding.GetEncoding(28591);
			var destEnc = Encoding.UTF8;
			var newData = Encoding.Convert(srcEnc, destEnc, data, start, length);

			return destEnc.GetString(newData).Trim();
		}

		public static byte[] MakerInfoPcToMachine(string data)
		{
			// Left-aligns and pads to 20 characters: "ABC" becomes "ABC" plus 17 spaces, or 20
			// bytes. Longer input is not cut, so the result can exceed 20 bytes.
			string workStr = string.Format("{0,-20}", data);			// 文字列を20Byte固定でデータを作成
			var enc = Encoding.GetEncoding(28591);
			return enc.GetBytes(workStr);			// Unicodeへの変換は不要(全てASCIIコードの1B文字のため)
		}

		public static byte[] MakerInfoPcToMachine(string data1, string data2, string data3)
		{
			// Three fields of 20 characters each give 60 bytes when every part fits.
			string workStr = string.Format("{0,-20}", data1)
						   + string.Format("{0,-20}", data2)
						   + string.Format("{0,-20}", data3);	// 文字列を20Byte固定でデータを作成
			var enc = Encoding.GetEncoding(28591);
			return enc.GetBytes(workStr);			// Unicodeへの変換は不要(全てASCIIコードの1B文字のため)
		}

		#endregion

		#region "バイト分割処理"

		/// <summary>
		/// 指定された配列から指定インデックス以降の要素を取り出す
		/// </summary>
		/// <param name="src">取り出し元バイト配列</param>
		/// <param name="index">取り出しを開始する要素のインデックス</param>
		/// <returns>取り出されたバイト配列</returns>
		public static Byte[] ByteCopy(Byte[] src, Int32 index, Int32 subtractLen = 0)
		{
			Byte[] dest = null;
			try
			{
				// For a src of length 10, index 4 and subtractLen 2, this gives 4 bytes, taken
				// from positions 4 to 7. A null src or a negative or out-of-range length throws,
				// and the catch leaves dest null.
				Int32 length = src.Length - index - subtractLen;
				dest = new byte[length];
				Buffer.BlockCopy(src, index, dest, 0, length);
			}
			catch { }
			return dest;
		}

		#endregion

		#region "汎用処理" 

		public static double ToHalfAdjust(double dValue, int iDigits)
		{
			var dCoef = System.Math.Pow(10, iDigits);

			// Rounds half away from zero: (1.25, 1) gives Floor(12.5 + 0.5) / 10 = 1.3, and
			// (-1.25, 1) gives Ceiling(-12.5 - 0.5) / 10 = -1.3.
			return dValue > 0 ? System.Math.Floor((dValue * dCoef) + 0.5) / dCoef :
								System.Math.Ceiling((dValue * dCoef) - 0.5) / dCoef;
		}

		public static double Truncate(double value, int digits)
		{
			double pow = System.Math.Pow(10.0, digits);
			// Floor moves toward negative infinity: (-1.25, 1) gives Floor(-12.5) / 10 = -1.3.
			return System.Math.Floor(value * pow) / pow; //指定した桁数以下を切り捨て
		}

		public static string AddTextEndSpace(string msg, int length)
		{
			string result = msg;
			string addspace = " ";
			try
			{
				if (isZenkaku(msg))
				{ // メッセージが全角文字
					addspace = "  "; // 半角スペース2つを挿入
				}

				// Adds one pad unit for each character short of length: ("ABC", 6) adds 3 spaces,
				// while a two-character full-width string with length 5 adds 3 units of two
				// spaces. Nothing is added when msg is already long enough; a null msg throws
				// inside isZenkaku, and the catch returns null.
				for (int i = 0; i < (length - msg.Length); i++)
				{
					result += addspace;
				}
			}
			catch { }
			return result;
		}

		public static bool isZenkaku(string str)
		{
			Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
			int iLengthSjis = sjisEnc.GetByteCount(str);
			// True only when every character takes two Shift_JIS bytes, so mixed text gives false.
			// An empty string gives 0 == 0, which is true.
			return (iLengthSjis == (str.Length * 2)); // shif-jisの文字数が 文字数*2 ならば全角文字と判定
		}

		#endregion

		#region "UI関連"

		/// <summary>
		/// -1 means not yet computed. Once the value is positive it is returned for the rest of the
		/// process, whatever makerType or motorApparatus later calls pass.
		/// </summary>
		private static int _maxTitleLength = -1;
		/// <summary>
		/// タブの最大の文字列長の取得
		/// </summary>
		/// <returns></returns>
		public static int GetMaximumTabLength(MaintenanceMakerType makerType, MotorApparatusType motorApparatus)
		{
			if (_maxTitleLength > 0)
				return _maxTitleLength;

			// Starting at 0 means an exception partway through leaves the largest length measured
			// so far.
			_maxTitleLength = 0;

			try
			{
				// 診断の文字数カウント
				var diag = ResourceFactory.GetMainFormStringManager().CreateMainArea();
				string diagName = diag.DiagnosisTabName;
				_maxTitleLength = diagName.Length;

				// 電源センター-コントロールステータスの文字数カウント
				var control = ResourceFactory.GetMainFormStringManager().CreateMainArea();
				string forceRequest = control.ControlStatus;
				string springParam = control.ControlParam;
				string metalMold = control.ControlSwitch;
				int len1 = forceRequest.Length;
				int len2 = metalMold.Length;
				int len3 = springParam.Length;
				// Takes the largest of the three control-status label lengths.
				int len4 = Math.Max(len1, len2);
				int len5 = Math.Max(len4, len3);
				if (_maxTitleLength < len5)
					_maxTitleLength = len5;

				// モータの文字数カウント
				int checkLen = GetMaximumMotorTabLength(makerType, motorApparatus);
				if (_maxTitleLength < checkLen)
					_maxTitleLength = checkLen;

				// モータトルクの文字数カウント
				checkLen = GetMaximumMotorTorqueTabLength();
				if (_maxTitleLength < checkLen)
					_maxTitleLength = checkLen;

				// モータアクチュエータの文字数カウント
				checkLen = GetMaximumMotorActuatorTabLength();
				if (_maxTitleLength < checkLen)
					_maxTitleLength = checkLen;

				// バッテリの文字数カウント
				string batteryStatus = diag.BatteryStatus;
				string batteryDegra = diag.BatteryDegraGraph;
				string batteryAbnormal = diag.BatteryStatusAbnormal;
				string batteryDetail = diag.BatteryStatusAbnormalDetail;

				int len11 = batteryStatus.Length;
				int len12 = batteryDegra.Length;
				int len13 = batteryAbnormal.Length;
				int len14 = batteryDetail.Length;

				// Takes the largest of the four battery label lengths.
				int len15 = Math.Max(len11, len12);
				int len16 = Math.Max(len13, len14);
				int len17 = Math.Max(len15, len16);
				if (_maxTitleLength < len17)
					_maxTitleLength = len17;
			}
			catch { }

			// アタリ補正
			int lcid = ResourceFactory.GetApplicationLcid();
			// 1041 is the Japanese LCID. The extra 5 is stored in the cache, so later calls return
			// it without adding it again.
			if (lcid == 1041)
			{
				_maxTitleLength += 5; // 日本語環境なら5文字追加
			}
			return _maxTitleLength;
		}

		#region "各タブの文字列長さの取得"

		// モータ系の最大の文字列長取得
		public static int GetMaximumMotorTabLength(MaintenanceMakerType makerType, MotorApparatusType motorApparatus, int index = 0)
		{
			int motorMaxLen = 0;
			try
			{
				var motorControl = ResourceFactory.GetMainFormStringManager().CreateMainArea();
				string motorStatus = motorControl.MotorStatus;
				string motorDetail = motorControl.MotorDetail;
				string motorPeripheralLength = motorControl.MotorPeripheralLength;
				string motorCrankSensor = motorControl.MotorCrankSensor;
				string motorProdDiag = motorControl.MotorProductionDiagnosis;
				string motorTransDiag = motorControl.MotorTransmissionDiagnosis;

				var lens = new List<int>();
				lens.Add(motorStatus.Length);
				lens.Add(motorDetail.Length);
				lens.Add(motorPeripheralLength.Length);
				lens.Add(motorCrankSensor.Length);
				lens.Add(motorProdDiag.Length);

				// The transmission-diagnosis label counts only for the Common maker with the two
				// listed apparatus types.
				if (makerType == MaintenanceMakerType.Common)
				{
					if (motorApparatus == MotorApparatusType.Center2016_X1 ||
						motorApparatus == MotorApparatusType.Center2017_X1)
					{
						lens.Add(motorTransDiag.Length);
					}
				}
				

				// After the ascending sort, index picks the index-th largest length (0 is the
				// largest). An index past the list throws, and the catch returns 0.
				lens.Sort();
				motorMaxLen = lens[lens.Count - 1 - index];
			}
			catch { }

			return motorMaxLen;
		}

		// モータ・トルク系の最大の文字列長取得
		public static int GetMaximumMotorTorqueTabLength()
		{
			// There is no catch here, so resource errors reach the caller; GetMaximumTabLength
			// catches them itself.
			var motorTorqueControl = ResourceFactory.GetMainFormStringManager().CreateMainArea();
			string motorTorqueStatus = motorTorqueControl.MotorTorqueStatus;
			string motorTorqueSetting = motorTorqueControl.MotorTorqueSetting;

			int len1 = motorTorqueStatus.Length;
			int len2 = motorTorqueSetting.Length;
			int len3 = Math.Max(len1, len2);

			return len3;
		}

		// モータ・アクチュエータ系の最大の文字列長取得
		public static int GetMaximumMotorActuatorTabLength()
		{
			var motorActControl = ResourceFactory.GetMainFormStringManager().CreateMainArea();
			string motorActuatorStatus = motorActControl.MotorActuatorStatus;
			string motorActuatorSetting = motorActControl.MotorActuatorSetting;

			int len1 = motorActuatorStatus.Length;
			int len2 = motorActuatorSetting.Length;
			int len3 = Math.Max(len1, len2);

			return len3;
		}

		#endregion
		#endregion

		#region "診断関連処理"

		public static DignoisResultType GetDignoisResultType(IErrorSet errorSet)
		{
			try
			{
				string resultStr = errorSet.Result;

				if (resultStr == "1")
					return DignoisResultType.ERROR;
				if (resultStr == "2")
					return DignoisResultType.WARNING;
				if (resultStr == "3")
					return DignoisResultType.CHECK;
			}
			catch
			{
				// A failure reading the result, such as a null errorSet, counts as ERROR, not OK.
				return DignoisResultType.ERROR;
			}

			return DignoisResultType.OK;
		}

		#endregion

		#region "データ表示関連処理"

		/// <summary>
		/// 距離単位文字列
		/// </summary>
		public static string DistanceUnitString(ControlUnitType unitType)
		{
			try
			{
				// Any unit other than Mile shows kilometres. If a resource call fails, the common
				// None string is returned instead.
				string unitStr = unitType == ControlUnitType.Mile ? ResourceFactory.GetMainFormStringManager().CreateUnit().Mile : ResourceFactory.GetMainFormStringManager().CreateUnit().Km;
				return unitStr;
			}
			catch { }

			return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
		}

		public static double CentigradeToFahrenheit(double param)
		{
			// For example, 100 degrees Celsius gives 212 Fahrenheit; FahrenheitToCentigrade maps
			// 212 back to 100.
			return 1.8d * param + 32.0d;
		}

		public static double FahrenheitToCentigrade(double param)
		{
			return (5.0d / 9.0d) * (param - 32.0d);
		}

		public static string DateToString(DateTime param)
		{
			ICommonString commonFormatStr = ResourceFactory.GetCommonString();
			// The date and time formats come from the localized common strings, so output follows
			// the resource language.
			return param.ToString(commonFormatStr.DateFormat);
		}

		public static string TimeToString(DateTime param)
		{
			ICommonString commonFormatStr = ResourceFactory.GetCommonString();
			return param.ToString(commonFormatStr.TimeFormat);
		}

		public static double CalcDiffMonth(DateTime start, DateTime end)
		{
			// Returns -1 when start is after end; time of day is ignored.
			if (start > end)
				return -1;

			var startNum = start.Year * 1200 + start.Month * 100 + start.Day;
			var endNum = end.Year * 1200 + end.Month * 100 + end.Day;

			// Months weigh 100 units and days 1, so from month 1 day 15 to month 3 day 20 of the
			// same year gives (320 - 115) / 100 = 2.05.
			return (endNum - startNum) / 100d;
		}

		#endregion
	}
}
