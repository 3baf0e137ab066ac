using System;
using System.Collections.Generic;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;


namespace Lorvolin.Framework.View.Implement.Main.Manager
{
	/// <summary>
	/// モータブロークラス(2014用基底クラス）
	/// </summary>
	public abstract class MotorBlockBase
	{
		/// <summary>
		/// ブロック単位のデータ管理テーブル
		/// </summary>
		private Dictionary<int, BlockBase> _blkTable = new Dictionary<int, BlockBase>();
		/// <summary>
		/// Kept for subclasses that read controller state while building or decoding blocks.
		/// </summary>
		protected MotorControl _motorCtrl;
        
        public MotorBlockBase(MotorControl ctrl)
        {
			_motorCtrl = ctrl;
		}

		/// <summary>
		/// Subclasses create the block for a given number. SetBlockData relies on this overload to
		/// register a block before its data is set.
		/// </summary>
		protected abstract void AddBlock(byte blockNo);
		/// <summary>
		/// Dictionary.Add throws ArgumentException if a block with the same BlockNo is already
		/// registered, so each block number may be added only once.
		/// </summary>
		protected void AddBlock(BlockBase blk)
		{
			_blkTable.Add(blk.BlockNo, blk);
		}

		/// <summary>
		/// Returns null for an unknown block number, so callers must check for null before reading
		/// a block.
		/// </summary>
		protected BlockBase GetBlock(int no)
		{
            if (!_blkTable.ContainsKey(no))
            {
                return null;
            }

			return _blkTable[no];
		}
        /// <summary>
        /// 構成違い判定
        /// </summary>
        /// <returns>True:構成違い、False:正常</returns>
        public abstract bool IsConfigErr();

		#region プロパティ
        /// <summary>
        /// 作成日付取得
        /// Blk17:0x20～0x23
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>作成日付</returns>
		public abstract DateTime GetCreaetDateValue(out int err);
        /// <summary>
        /// シリアル番号日付取得
        /// Blk17:0x8～0xb
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>シリアル番号</returns>
		public abstract int GetSerialNoValue(out int err);
		/// <summary>
		/// パワーオン回数取得
		/// Blk18:0x0～0x03
		/// </summary>
		/// <param name="err">エラー番号</param>
		/// <returns>パワーオン回数</returns>
		public abstract int GetPowerOnTimes(MotorDataType dtType, out int err);
        /// <summary>
        /// 走行距離取得
        /// Blk18:0x04～0x7
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>走行距離（単位：m）</returns>
		public abstract double GetTotalDistance(MotorDataType dtType, out int err);
        /// <summary>
        /// ハイモード距離取得
        /// Blk18:0x0c～0xf
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>ハイモード距離（単位：m）</returns>
		public abstract double GetDistanceModeHigh(MotorDataType dtType, out int err);
        /// <summary>
        /// スタンダードモード距離取得
        /// Blk18:0x08～0xb
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>スタンダードモード距離（単位：m）</returns>
		public abstract double GetDistanceModeStandard(MotorDataType dtType, out int err);
        /// <summary>
        /// ECOモード距離取得
        /// Blk18:0x10～0x13
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>ECOモード距離（単位：m）</returns>
		public abstract double GetDistanceModeEco(MotorDataType dtType, out int err);
        /// <summary>
        /// NoAssistモード距離取得
        /// Blk18:0x1c～0x1f
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>NoAssistモード距離（単位：m）</returns>
		public abstract double GetDistanceModeNoAssist(MotorDataType dtType, out int err);
		/// <summary>
		/// モータON時間
		/// Blk18:0x18～0x1b
		/// </summary>
		/// <param name="err">エラー番号</param>
		/// <returns>モータON時間</returns>
        public abstract double GetMotorOnTime(MotorDataType dtType, out int err);
        /// <summary>
        /// 重負荷時間
        /// Blk18:0x18～0x1b
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>重負荷時間</returns>
        public abstract double GetHeavyDutyTime(MotorDataType dtType, out int err);
        /// <summary>
        /// 3方FET最大温度(MAX)
        /// Blk16:0x14～0x17
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>3方FET最大温度(MAX)(℃)</returns>
		public abstract int GetFet3MaxTmp(MotorDataType dtType, out int err);
		/// <summary>
		/// 削減開始温度
		/// Blk16:0x24～0x25を除く常温値(0x24)
        /// Bulk16_6:0x28～0x29を除く常温値(0x28)
		/// </summary>
		/// <param name="err">エラー番号</param>
		/// <returns>3方FET削減開始温度(℃)</returns>
        public abstract int GetFet3LimitStartTmp(out int err);
		/// <summary>
		/// 6方FET最大温度(MAX)
		/// Blk16:0x30～0x33
		/// </summary>
		/// <param name="err">エラー番号</param>
		/// <returns>6方FET最大温度(MAX)(℃)</returns>
        public abstract int GetFet6MaxTmp(MotorDataType dtType, out int err);
		/// <summary>
		/// 削減開始温度
		/// Blk16:0x40～0x41を除く常温値(0x40)
        /// Blk16_6:0x54～0x55を除く常温値(0x54)
		/// </summary>
		/// <param name="err">エラー番号</param>
		/// <returns>6方FET削減開始温度(℃)</returns>
        public abstract int GetFet6LimitStartTmp(out int err);
		/// <summary>
		/// モーター最大温度(MAX)
		/// Blk16:0x4c～0x4f
        /// Blk36:0x04～0x07
		/// </summary>
		/// <param name="err">エラー番号</param>
		/// <returns>モーター最大温度(MAX)(℃)</returns>
        public abstract int GetMotorMaxTmp(MotorDataType dtType, out int err);
        /// <summary>
        /// モーターU相最大温度
        /// </summary>
        /// <param name="dtType">機種</param>
        /// <param name="err">エラーコード</param>
        /// <returns>U相モーター最大温度(℃）</returns>
        public virtual int GetMotorUMaxTmp(MotorDataType dtType, out int err)
        {
            // Default for controllers without U-phase data. err is -1 and -999 is returned as the
            // "no value" result; subclasses that support this override it.
            err = -1;
            return -999;
        }
        /// <summary>
        /// モーターW相最大温度
        /// </summary>
        /// <param name="dtType">機種</param>
        /// <param name="err">エラーコード</param>
        /// <returns>W相モーター最大温度(℃）</returns>
        public virtual int GetMotorWMaxTmp(MotorDataType dtType, out int err)
        {
            err = -1;
            return -999;
        }

        /// <summary>
		/// 削減開始温度
		/// Blk16:0x56～0x57を除く常温値(0x56)
		/// </summary>
		/// <param name="err">エラー番号</param>
		/// <returns>モーター削減開始温度(℃)</returns>
        public abstract int GetMotorLimitStartTmp(out int err);
        /// <summary>
		/// バッテリー最大温度(MAX)
		/// Blk16:0x64～0x67
		/// </summary>
		/// <param name="err">エラー番号</param>
		/// <returns>バッテリー最大温度(MAX)(℃)</returns>
        public abstract int GetCellMaxTmp(MotorDataType dtType, out int err);
		/// <summary>
		/// FET最大温度(MAX)
		/// Blk16:0x5c～0x5f
		/// </summary>
		/// <param name="err">エラー番号</param>
		/// <returns>FET最大温度(MAX)(℃)</returns>
        public abstract int GetFetMaxTmp(MotorDataType dtType, out int err);
        /// <summary>
        /// BLK20->リモコンケーブル接続異常記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err">エラー番号</param>
        /// <returns>リモコンケーブル接続異常記録</returns>
        public abstract int GetHandSwitchComErr(MotorDataType dtType, out int err);
        /// <summary>
        /// BLK20->バッテリー通信異常記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err">エラー番号</param>
        /// <returns>バッテリー通信異常記録</returns>
        public abstract int GetBatteryCommunicationErrTimes(MotorDataType dtType, out int err);
		/// <summary>
		/// BLK20->トルクセンサー系統ショート記録
		/// </summary>
		/// <param name="dtType"></param>
		/// <param name="err">エラー番号</param>
		/// <returns>トルクセンサー系統ショート記録</returns>
        public abstract int GetTorqueSensorShortErrDisFirst(MotorDataType dtType, out int err);
        /// <summary>
        /// BLK20->最新値
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err">エラー番号</param>
        /// <returns>BLK20->最新値</returns>
        public abstract int GetTorqueSensorShortErrDisLast(MotorDataType dtType, out int err);
        /// <summary>
        /// バッテリーセンサー系統ショート記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err">エラー番号</param>
        /// <returns>バッテリーセンサー系統ショート記録</returns>
        public abstract int GetBatterySensorShortErrDisFirst(MotorDataType dtType, out int err);
		/// <summary>
		/// 最新値
		/// </summary>
		/// <param name="dtType"></param>
		/// <param name="err">エラー番号</param>
		/// <returns>バッテリーセンサー系統ショート記録</returns>
        public abstract int GetBatterySensorShortErrDisLast(MotorDataType dtType, out int err);
		/// <summary>
		/// ソフトウェアメモリエラー記録(FIRST)
		/// </summary>
		/// <param name="dtType"></param>
		/// <param name="err">エラー番号</param>
		/// <returns>ソフトウェアメモリエラー記録</returns>
        public abstract int GetParamShortErrDisFirst(MotorDataType dtType, out int err);
		/// <summary>
		/// 最新値
		/// </summary>
		/// <param name="dtType"></param>
		/// <param name="err">エラー番号</param>
		/// <returns>ソフトウェアメモリエラー記録</returns>
        public abstract int GetParamShortErrDisLast(MotorDataType dtType, out int err);
        /// <summary>
        /// BLK20->CSセンサー異常記録FIRST
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>CSセンサー異常記録</returns>
        public abstract int GetCsSensorShortErrDisFirst(MotorDataType dtType, out int err);
        /// <summary>
        /// BLK20->最新値
        /// </summary>
        /// <param name="err">エラー番号</param>
        /// <returns>CSセンサー異常記録</returns>
        public abstract int GetCsSensorShortErrDisLast(MotorDataType dtType, out int err);
		/// <summary>
		/// BLK20->バッテリーアテステーション異常記録First
		/// </summary>
		/// <param name="dtType"></param>
		/// <param name="err">エラー番号</param>
		/// <returns>バッテリーアテステーション異常記録</returns>
        public abstract int GetBatteryAttestationErrDisFirst(MotorDataType dtType, out int err);
        /// <summary>
        /// BLK20->最新値
        /// </summary>
        /// <param name="dtType"></param>
        /// <param name="err">エラー番号</param>
        /// <returns>バッテリーアテステーション異常記録</returns>
        public abstract int GetBatteryAttestationErrDisLast(MotorDataType dtType, out int err);
		/// <summary>
		/// BLK20->オーバーカレント異常記録First
		/// </summary>
		/// <param name="dtType"></param>
		/// <param name="err">エラー番号</param>
		/// <returns>オーバカレント異常記録</returns>
        public abstract int GetOverCurrentErrDisFirst(MotorDataType dtType, out int err);
		/// <summary>
		/// 最新値
		/// </summary>
		/// <param name="dtType"></param>
		/// <param name="err">エラー番号</param>
		/// <returns>オーバカレント異常記録</returns>
        public abstract int GetOverCurrentErrDisLast(MotorDataType dtType, out int err);
        /// <summary>
        /// トルクセンサーAD値取得
        /// </summary>
        /// <param name="ad0Kg">AD値(0Kg)</param>
        /// <param name="ad15Kg">AD値(15Kg)</param>
        /// <param name="ad35Kg">AD値(35Kg)</param>
        /// <param name="ad50Kg">AD値(50Kg)</param>
        /// <returns>AD値が設定されているかどうか(全て0/255の場合、false)</returns>
        public abstract bool GetTorqueAdValue(out byte ad0Kg, out byte ad15Kg, out byte ad35Kg, out byte ad50Kg);

        #endregion

        #region 便利プロパティ
        /// <summary>
        /// 作成日付取得
        /// Blk17:0x20～0x23
        /// </summary>
        /// <returns>作成日付</returns>
        public DateTime GetCreaetDateValue()
        {
            int err;
            return GetCreaetDateValue(out err);
        }
        /// <summary>
        /// シリアル番号日付取得
        /// Blk17:0x8～0xb
        /// </summary>
        /// <returns>シリアル番号</returns>
        public int GetSerialNoValue()
        {
            int err;
            return GetSerialNoValue(out err);
        }

        /// <summary>
        /// パワーオン回数取得
        /// Blk18:0x0～0x03
        /// </summary>
        /// <returns>パワーオン回数</returns>
        public int GetPowerOnTimes(MotorDataType dtType)
        {
            int err;
            return GetPowerOnTimes(dtType, out err);
        }
        /// <summary>
        /// 走行距離取得
        /// Blk18:0x04～0x7
        /// </summary>
        /// <returns>走行距離（単位：m）</returns>
        public double GetTotalDistance(MotorDataType dtType)
        {
            int err;
            return GetTotalDistance(dtType, out err);
        }
        /// <summary>
        /// モーター書き込み回数
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>フラッシュ書き換え回数（回）返却のみ0xFFFFFを使用、プレゼンテージで0〜100%を算出して使用</returns>
        public uint GetFlashWriteCycle(MotorDataType dtType)
        {
            int err;
            return GetFlashWriteCycle(dtType, out err);
        }
        /// <summary>
        /// モーター書き込み回数取得
        /// 中央2017,X1は0x04～0x07
        /// </summary>
        /// <param name="dtType">機種</param>
        /// <param name="err">エラー</param>
        /// <returns>リトライ回数(回)</returns>
        public virtual uint GetFlashWriteCycle(MotorDataType dtType, out int err)
        {
            // Default returns 0 with err -1. Callers using the overload without err cannot tell
            // this apart from a real count of 0.
            err = -1;
            return 0;
        }
        /// <summary>
        /// モーター通算動作時間取得
        /// 中央は0x0～0x3
        /// </summary>
        /// <param name="dtType">機種</param>
        /// <returns>総モーター動作時間</returns>
        public double GetRunTime(MotorDataType dtType)
        {
            int err;
            return GetRunTime(dtType, out err);
        }
        /// <summary>
        /// モーター通算動作時間取得
        /// </summary>
        /// <param name="dtType">機種</param>
        /// <param name="err">エラー</param>
        /// <returns>総モーター動作時間</returns>
        public virtual double GetRunTime(MotorDataType dtType, out int err)
        {
            // Default returns 0 with err -1. The overload without err cannot tell this apart from
            // a real zero.
            err = -1;
            return 0;
        }
        /// <summary>
        /// 自動走行距離取得
        /// </summary>
        /// <param name="dtType">機種</param>
        /// <returns>自動走行距離</returns>
        public double GetDistanceModeAuto(MotorDataType dtType)
        {
            int err;
            return GetDistanceModeAuto(dtType, out err);
        }
        /// <summary>
        /// 自動走行距離取得
        /// </summary>
        /// <param name="dtType">機種</param>
        /// <param name="err">エラー</param>
        /// <returns>自動走行距離</returns>
        public virtual double GetDistanceModeAuto(MotorDataType dtType, out int err)
        {
            err = -1;
            // Returns -1 rather than 0, unlike the other defaults, so a caller that ignores err
            // still sees a value no real distance can take.
            return -1;
        }
        /// <summary>
        /// ハイモード距離取得
        /// Blk18:0x0c～0xf
        /// </summary>
        /// <returns>ハイモード距離（単位：m）</returns>
        public double GetDistanceModeHigh(MotorDataType dtType)
        {
            int err;
            return GetDistanceModeHigh(dtType, out err);
        }
        /// <summary>
        /// スタンダードモード距離取得
        /// Blk18:0x08～0xb
        /// </summary>
        /// <returns>スタンダードモード距離（単位：m）</returns>
        public double GetDistanceModeStandard(MotorDataType dtType)
        {
            int err;
            return GetDistanceModeStandard(dtType, out err);
        }
        /// <summary>
        /// ECOモード距離取得
        /// Blk18:0x10～0x13
        /// </summary>
        /// <returns>ECOモード距離（単位：m）</returns>
        public double GetDistanceModeEco(MotorDataType dtType)
        {
            int err;
            return GetDistanceModeEco(dtType, out err);
        }
        /// <summary>
        /// NoAssistモード距離取得
        /// Blk18:0x1c～0x1f
        /// </summary>
        /// <returns>NoAssistモード距離（単位：m）</returns>
        public double GetDistanceModeNoAssist(MotorDataType dtType)
        {
            int err;
            return GetDistanceModeNoAssist(dtType, out err);
        }
        /// <summary>
        /// モータON時間
        /// Blk18:0x18～0x1b
        /// </summary>
        /// <returns>モータON時間</returns>
        public double GetMotorOnTime(MotorDataType dtType)
        {
            int err;
            return GetMotorOnTime(dtType, out err);
        }
        /// <summary>
        /// 重負荷時間
        /// Blk18:0x18～0x1b
        /// </summary>
        /// <returns>重負荷時間</returns>
        public double GetHeavyDutyTime(MotorDataType dtType)
        {
            int err;
            return GetHeavyDutyTime(dtType, out err);
        }
        /// <summary>
        /// 3方FET最大温度(MAX)
        /// Blk16:0x14～0x17
        /// </summary>
        /// <returns>3方FET最大温度(MAX)(℃)</returns>
        public int GetFet3MaxTmp(MotorDataType dtType)
        {
            int err;
            return GetFet3MaxTmp(dtType, out err);
        }
        /// <summary>
        /// 削減開始温度
        /// Blk16:0x24～0x25を除く常温値(0x24)
        /// </summary>
        /// <returns>3方FET削減開始温度(℃)</returns>
        public int GetFet3LimitStartTmp()
        {
            int err;
            return GetFet3LimitStartTmp(out err);
        }
        /// <summary>
        /// 6方FET最大温度(MAX)
        /// Blk16:0x30～0x33
        /// </summary>
        /// <returns>6方FET最大温度(MAX)(℃)</returns>
        public int GetFet6MaxTmp(MotorDataType dtType)
        {
            int err;
            return GetFet6MaxTmp(dtType, out err);
        }
        /// <summary>
        /// 削減開始温度
        /// Blk16:0x40～0x41を除く常温値(0x40)
        /// </summary>
        /// <returns>6方FET削減開始温度(℃)</returns>
        public int GetFet6LimitStartTmp()
        {
            int err;
            return GetFet6LimitStartTmp(out err);
        }
        /// <summary>
        /// モーター最大温度(MAX)
        /// Blk16:0x4c～0x4f
        /// </summary>
        /// <returns>モーター最大温度(MAX)(℃)</returns>
        public int GetMotorMaxTmp(MotorDataType dtType)
        {
            int err;
            return GetMotorMaxTmp(dtType, out err);
        }
        /// <summary>
        /// モーターU相最大温度
        /// </summary>
        /// <param name="dtType">機種</param>
        /// <returns>U相モーター最大温度(℃）</returns>
        public int GetMotorUMaxTmp(MotorDataType dtType)
        {
            int err;
            return GetMotorUMaxTmp(dtType, out err);
        }
        /// <summary>
        /// モーターW相最大温度
        /// </summary>
        /// <param name="dtType">機種</param>
        /// <returns>W相モーター最大温度(℃）</returns>
        public int GetMotorWMaxTmp(MotorDataType dtType)
        {
            int err;
            return GetMotorWMaxTmp(dtType, out err);
        }
        /// <summary>
        /// 削減開始温度
        /// Blk16:0x56～0x57を除く常温値(0x56)
        /// </summary>
        /// <returns>モーター削減開始温度(℃)</returns>
        public int GetMotorLimitStartTmp()
        {
            int err;
            return GetMotorLimitStartTmp(out err);
        }
        /// <summary>
        /// モーター削減開始温度
        /// 2016,X1
        /// </summary>
        /// <returns>削減開始温度(℃)</returns>
        public int GetMotorULimitStartTmp()
        {
            int err;
            return GetMotorULimitStartTmp(out err);
        }
        /// <summary>
        /// モーター削減開始温度
        /// 2016,X1
        /// </summary>
        /// <returns>削減開始温度(℃)</returns>
        public virtual int GetMotorULimitStartTmp(out int err)
        {
            // Same -999 "no value" result as the U/W maximum-temperature defaults.
            err = -1;
            return -999;
        }
        /// <summary>
        /// モーター削減開始温度
        /// 2016,X1
        /// </summary>
        /// <returns>削減開始温度(℃)</returns>
        public int GetMotorWLimitStartTmp()
        {
            int err;
            return GetMotorWLimitStartTmp(out err);
        }
        /// <summary>
        /// モーター削減開始温度
        /// 2016,X1
        /// </summary>
        /// <returns>削減開始温度(℃)</returns>
        public virtual int GetMotorWLimitStartTmp(out int err)
        {
            err = -1;
            return -999;
        }
        /// <summary>
        /// バッテリー最大温度(MAX)
        /// Blk16:0x64～0x67
        /// </summary>
        /// <returns>バッテリー最大温度(MAX)(℃)</returns>
        public int GetCellMaxTmp(MotorDataType dtType)
        {
            int err;
            return GetCellMaxTmp(dtType, out err);
        }
        /// <summary>
        /// FET最大温度(MAX)
        /// Blk16:0x5c～0x5f
        /// </summary>
        /// <returns>FET最大温度(MAX)(℃)</returns>
        public int GetFetMaxTmp(MotorDataType dtType)
        {
            int err;
            return GetFetMaxTmp(dtType, out err);
        }
        /// <summary>
        /// BLK20->リモコンケーブル接続
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>リモコンケーブル接続</returns>
        public int GetHandSwitchComErr(MotorDataType dtType)
        {
            int err;
            return GetHandSwitchComErr(dtType, out err);
        }
        /// <summary>
        /// BLK20->バッテリー通信異常記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>バッテリー通信異常記録</returns>
        public int GetBatteryCommunicationErrTimes(MotorDataType dtType)
        {
            int err;
            return GetBatteryCommunicationErrTimes(dtType, out err);
        }
        /// <summary>
        /// BLK20->トルクセンサー系統ショート記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>トルクセンサー系統ショート記録</returns>
        public int GetTorqueSensorShortErrDisFirst(MotorDataType dtType)
        {
            int err;
            return GetTorqueSensorShortErrDisFirst(dtType, out err);
        }
        /// <summary>
        /// BLK20->トルクセンサー系統ショート記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>最新値</returns>
        public int GetTorqueSensorShortErrDisLast(MotorDataType dtType)
        {
            int err;
            return GetTorqueSensorShortErrDisLast(dtType, out err);
        }
        /// <summary>
        /// バッテリーセンサー系統ショート記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>バッテリーセンサー系統ショート記録</returns>
        public int GetBatterySensorShortErrDisFirst(MotorDataType dtType)
        {
            int err;
            return GetBatterySensorShortErrDisFirst(dtType, out err);
        }
        /// <summary>
        /// 最新値
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>バッテリーセンサー系統ショート記録</returns>
        public int GetBatterySensorShortErrDisLast(MotorDataType dtType)
        {
            int err;
            return GetBatterySensorShortErrDisLast(dtType, out err);
        }
        /// <summary>
        /// ソフトウェアメモリエラー記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>ソフトウェアメモリエラー記録</returns>
        public int GetParamShortErrDisFirst(MotorDataType dtType)
        {
            int err;
            return GetParamShortErrDisFirst(dtType, out err);
        }
        /// <summary>
        /// 最新値
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>最新値</returns>
        public int GetParamShortErrDisLast(MotorDataType dtType)
        {
            int err;
            return GetParamShortErrDisLast(dtType, out err);
        }
        /// <summary>
        /// bLK20->CSセンサー異常記録
        /// </summary>
        /// <returns>CSセンサー異常記録</returns>
        public int GetCsSensorShortErrDisFirst(MotorDataType dtType)
        {
            int err;
            return GetCsSensorShortErrDisFirst(dtType, out err);
        }
        /// <summary>
        /// bLK20->最新値
        /// </summary>
        /// <returns>最新値</returns>
        public int GetCsSensorShortErrDisLast(MotorDataType dtType)
        {
            int err;
            return GetCsSensorShortErrDisLast(dtType, out err);
        }
        /// <summary>
        /// BLK20->バッテリーアテステーション異常記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>バッテリーアテステーション異常記録</returns>
        public int GetBatteryAttestationErrDisFirst(MotorDataType dtType)
        {
            int err;
            return GetBatteryAttestationErrDisFirst(dtType, out err);
        }
        /// <summary>
        /// BLK20->最新値
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>バッテリーアテステーション異常記録</returns>
        public int GetBatteryAttestationErrDisLast(MotorDataType dtType)
        {
            int err;
            return GetBatteryAttestationErrDisLast(dtType, out err);
        }
        /// <summary>
        /// BLK20->オーバーカレント異常記録
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>オーバカレント異常記録</returns>
        public int GetOverCurrentErrDisFirst(MotorDataType dtType)
        {
            int err;
            return GetOverCurrentErrDisFirst(dtType, out err);
        }
        /// <summary>
        /// 最新値
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns>最新値</returns>
        public int GetOverCurrentErrDisLast(MotorDataType dtType)
        {
            int err;
            return GetOverCurrentErrDisLast(dtType, out err);
        }
        /// <summary>
        /// X1ギアシフト２モータ
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns></returns>
        public double GetX1Shift2MotorOnTime(MotorDataType dtType)
        {
            int err;
            return GetX1Shift2MotorOnTime(dtType, out err);
        }

        /// <summary>
        /// X1ギアシフト２モータ
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns></returns>
        public virtual double GetX1Shift2MotorOnTime(MotorDataType dtType, out int err)
        {
            // Defaults for the X1 gear-shift values return zero with err -1. Only subclasses that
            // override them report real data.
            err = -1;
            return 0.0;
        }
        /// <summary>
        /// X1ギアシフトカウント
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns></returns>
        public uint GetX1ShiftCount(MotorDataType dtType)
        {
            int err;
            return GetX1ShiftCount(dtType, out err);
        }

        /// <summary>
        /// X1ギアシフトカウント
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns></returns>
        public virtual uint GetX1ShiftCount(MotorDataType dtType, out int err)
        {
            err = -1;
            return 0;
        }
        /// <summary>
        /// X1ギアシフト1エラー
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns></returns>
        public int GetX1Shift1ErrCount(MotorDataType dtType)
        {
            int err;
            return GetX1Shift1ErrCount(dtType, out err);
        }

        /// <summary>
        /// X1ギアシフト1エラー
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns></returns>
        public virtual int GetX1Shift1ErrCount(MotorDataType dtType, out int err)
        {
            err = -1;
            return 0;
        }
        /// <summary>
        /// X1ギアシフト2エラー
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns></returns>
        public int GetX1Shift2ErrCount(MotorDataType dtType)
        {
            int err;
            return GetX1Shift2ErrCount(dtType, out err);
        }

        /// <summary>
        /// X1ギアシフト2エラー
        /// </summary>
        /// <param name="dtType"></param>
        /// <returns></returns>
        public virtual int GetX1Shift2ErrCount(MotorDataType dtType, out int err)
        {
            err = -1;
            return 0;
        }

        /// <summary>
        /// ブロックチェックサム値チェック
        /// </summary>
        /// <returns>True:チェックサム値OK, False:チェックサムNG</returns>
		public bool IsCheckSum(byte blockNo)
		{
            // An unknown block reports a checksum failure rather than throwing.
            if (!_blkTable.ContainsKey(blockNo))
            {
                return false;
            }

            return _blkTable[blockNo].IsCheckSum();
		}

        /// <summary>
        /// ブロックデータ返却
        /// </summary>
        /// <returns>指定Noブロックデータ</returns>
		public byte[] GetBlockData(byte blockNo)
		{
            // Returns null for a block that has never been set.
            if (!_blkTable.ContainsKey(blockNo))
            {
                return null;
            }

            return _blkTable[blockNo].GetBlockData();
		}

        /// <summary>
        /// ブロックデータ設定
        /// </summary>
        /// <param name="data">settingブロックデータ</param>
		public void SetBlockData(byte blockNo, byte[] data)
		{
			// On the first data for a number, the subclass is asked to create the block. If it
			// does not register one, for example for an unsupported number, the second check makes
			// the data drop silently.
			if( !this._blkTable.ContainsKey( blockNo )) AddBlock( blockNo );
			if( !this._blkTable.ContainsKey( blockNo )) return;

            _blkTable[blockNo].SetBlockData(data);
		}
        #endregion
		
		#region 変換
		//温度センサーの値を摂氏真値へ
		protected int GetIDataConvert1(int data)
		{
			int ret = 0;
			// The input is clamped to 5..253 so the ratio below never reaches 0 or 1. At data 255
			// the divisor would be zero, and at 0 the logarithm would get an infinite argument.
			if (data < 5) { data = 5; }
			if (data > 253) { data = 253; }

			try
			{
				// This treats data/255 as the fraction of a 5 V reference, turns it into a
				// resistance ratio against 10 k, and applies a beta-equation thermistor model (B =
				// 4250, 0.003354… ≈ 1/298.15 K, resistance taken relative to 100 k) before
				// converting Kelvin to Celsius.
				double cal = (((1 / ((Math.Log((1 / ((1 / (((((double)data) / 255) * 5) / 5)) - 1)) * 10000 / 100000) / 4250) + 0.0033540164346805303)) - 273.15));
				// Rounds half away from zero. For example, 24.5 gives 25 and -2.5 gives -3.
				ret = (int)((0 > cal) ? cal - 0.5 : cal + 0.5);	//0.5は四捨五入で加算される。
			}
			catch
			{
			}
			// The result is clamped to -30..255 °C, and any exception leaves ret at 0 before this
			// clamp.
			if (ret < -30) { ret = -30; }
			if (ret > 255) { ret = 255; }

			return ret;
		}

		/// <summary>
		/// Converts a raw reading with a sixth-order polynomial. There is no input clamp, so values
		/// outside the fitted range can give any result.
		/// </summary>
		protected double GetIDataConvert2(int data)
		{
			double ret = 0;

			try
			{
				// Math.Pow on doubles does not throw, so the catch only matters in principle.
				// Overflow would give infinity, not an exception.
				double ch1 = Math.Pow(data, 6);
				double ch2 = Math.Pow(data, 5);
				double ch3 = Math.Pow(data, 4);
				double ch4 = Math.Pow(data, 3);
				double ch5 = Math.Pow(data, 2);
				ret = -(1.01767e-10 * ch1) + (8.9661689e-8 * ch2) - (0.000031729698441 * ch3) + (0.005737271283295 * ch4) - (0.555126812837867 * ch5) + (26.5506753659716 * data) - 368.515513138245;
			}
			catch
			{
			}

			return ret;
		}
		#endregion
    }
}
