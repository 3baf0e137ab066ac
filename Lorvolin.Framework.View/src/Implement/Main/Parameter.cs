/*
 * Holds the parameter objects carried by request events. PeripheralLengthParameter stores motor
 * and remote-control settings. From its FunctionManager it derives a file version and builds
 * big-endian byte blocks for writing. These are a 6-byte gear and perimeter block, a flag block
 * built and verified through the manager, and a 94-byte block that merges the settings with bytes
 * read back from the machine. UpdateParameter and its subclasses record either a file or a
 * directory, and each subclass exposes the shared TargetFile under its own property name.
 * SwFirmUpdateParameter routes a file to FirmwareFile or FrmPackageFile by its extension.
 */
using System;
using System.Linq;
using System.Text;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Utility.Extensions;
using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// マシン切替えを行う時に発生するクラス
    /// </summary>
    public class MachineChangeParameter
    {
        public MachineChangeParameter(RequestEventType changeType, bool isParameterClear) 
        {
            ChangeType = changeType;
            IsParameterRequestClear = isParameterClear;
        }

        /// <summary>
        /// 切替えマシンのIDを指定する
        /// </summary>
        public RequestEventType ChangeType { get; private set; }

        /// <summary>
        /// 切替え時に、リクエストパラメータを初期化する場合
        /// </summary>
        public bool IsParameterRequestClear { get; private set; }
    }

    /// <summary>
    /// 外周・ギヤ比更新パラメータ
    /// </summary>
    public class PeripheralLengthParameter
    {
        /// <summary>
        /// Set only by the FunctionManager constructor. The other two constructors leave it null,
        /// so the members that read it need an instance built with a manager. Those members are the
        /// model checks, the barcode builders and the flag build and verify methods.
        /// </summary>
        private FunctionManager _manager = null;

        /// <summary>
        /// rnvdファームの更新チェック（固定）
        /// </summary>
        private Boolean _isFrmUpdateCheck = true;

        /// <summary>
        /// 初期化
        /// </summary>
        public PeripheralLengthParameter()
        {
            // 0 marks a file version that could not be determined.
            FileVersion = 0;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so FileVersion is 0 and _manager stays null.
        /// </summary>
        public PeripheralLengthParameter(string prmFilePath)
            : this()
        {
            PrmFilePath = prmFilePath;
        }

        /// <summary>
        /// Does not chain to this(). FileVersion comes only from the switch below, and manager is
        /// read at once, so it must not be null.
        /// </summary>
        public PeripheralLengthParameter(FunctionManager manager)
        {
            _manager = manager;

            // Maps motor type to file version. Center2014 gives 3 when the connect version is 3,
            // otherwise 1. Front2014 gives 4 or 2 the same way, and Center2016_X0 is fixed at 5.
            // For the later types a BikeTechECU console adds one, so Center2017_X1 gives 11 with
            // that console and 10 without. Unlisted types give 0.
            switch (manager.MotorApparatus)
            {
                case MotorApparatusType.Center2014:
                    FileVersion = IsMotorModel14V2() ? 3 : 1;
                    break;
                case MotorApparatusType.Front2014:
                    FileVersion = IsMotorModel14V2() ? 4 : 2;
                    break;
                case MotorApparatusType.Center2016_X0:
                    FileVersion = 5;
                    break;
                case MotorApparatusType.Center2016_X1:
                    FileVersion = IsConsoleModelBikeTechECU() ? 7 : 6;
                    break;

                case MotorApparatusType.Center2017_X0:
                    FileVersion = IsConsoleModelBikeTechECU() ? 9 : 8;
                    break;
                case MotorApparatusType.Center2017_X1:
                    FileVersion = IsConsoleModelBikeTechECU() ? 11 : 10;
                    break;
                case MotorApparatusType.Center2017_ENX0:
                    FileVersion = IsConsoleModelBikeTechECU() ? 13 : 12;
                    break;
                case MotorApparatusType.Center2017_GX0:
                    FileVersion = IsConsoleModelBikeTechECU() ? 15 : 14;
                    break;
                default:
                    FileVersion = 0;
                    break;
            }
        }

        /// <summary>
        /// True only when the manager's control apparatus is BikeTechECU.
        /// </summary>
        protected bool IsConsoleModelBikeTechECU()
        {
            ControlApparatusType type = _manager.ControlApparatus;
            if (type == ControlApparatusType.BikeTechECU)
            {
                return true;
            }

            return false;
            }

        /// <summary>
        /// モータが1.4V以降のAVDモデル、かつバージョンが第2版かどうか
        /// </summary>
        /// <returns>true:第2版</returns>
        protected bool IsMotorModel14V2()
        {
            // True only when the motor control reports connect version 3. Any other value selects
            // the odd-numbered versions 1 or 2 above.
            return 3 == _manager.MotorControl.GetConnectVersion();
        }

        /// <summary>
        /// 直接書込みチェック
        /// </summary>
        public bool IsDirectWrite
        {
            get;
            set;
        }

        /// <summary>
        /// 更新パッケージの更新チェック
        /// </summary>
        public bool IsFrmUpdateCheck
        {
            get
            {
                // While FrmFilePath is null or empty, the stored flag is returned (initially
                // true). Once a path is set, the getter always returns true.
                if (string.IsNullOrEmpty(FrmFilePath))
                {
                    return _isFrmUpdateCheck;
                }

                return true;
            }
            set
            {
                // Writes are kept only while FrmFilePath is empty. After a path is set they are
                // discarded, and a value stored earlier is hidden until the path is cleared.
                if (string.IsNullOrEmpty(FrmFilePath))
                {
                    _isFrmUpdateCheck = value;
                }
            }
        }

        /// <summary>
        /// パラメータファイル書込みチェック
        /// </summary>
        public bool IsSaveWriteParamFile
        {
            get;
            set;
        }

        /// <summary>
        /// ファイルバージョン (取得できない時は、0)
        /// </summary>
        public double FileVersion
        {
            get;
            private set;
        }

        /// <summary>
        /// 指定ファイルのバージョン
        /// </summary>
        public double LoadFileVersion
        {
            get;
            set;
        }

        /// <summary>
        /// パラメータファイルパス
        /// </summary>
        public string PrmFilePath
        {
            get;
            set;
        }

        /// <summary>
        /// ファームファイルパス
        /// </summary>
        public string FrmFilePath
        {
            get;
            set;
        }

        /// <summary>
        /// ファームファイルパスの存在チェック
        /// </summary>
        public bool IsFrmFilePathCheck
        {
            get;
            set;
        }

        /// <summary>
        /// リモコン書込みパラメータチェック
        /// </summary>
        public bool IsControlParamWrite
        {
	        get;
	        set;
        }

        /// <summary>
        /// リモコン取得パラメータチェック
        /// </summary>
        public bool IsControlParamRead
        {
	        get;
	        set;
        }

        /// <summary>
        /// リモコン外周 [unit:m]
        /// </summary>
        public double ControlWheelPerimeter
        {
            get;
            set;
        }

        /// <summary>
        /// リモコンバックライト点灯時間 [unit:分]
        /// </summary>
        public int ControlBackLightOn
        {
            get;
            set;
        }

        /// <summary>
        /// リモコンバックライト消灯時間 [unit:分]
        /// </summary>
        public int ControlBackLightOff
        {
            get;
            set;
        }

        /// <summary>
        /// リモコンコントラスト調整値
        /// </summary>
        public int ControlContrast
        {
            get;
            set;
        }

        /// <summary>
        /// リモコン中・表示部言語設定
        /// </summary>
        public ControlLanguageType ControlLanguage
        {
            get;
            set;
        }

        /// <summary>
        /// リモコン単位設定
        /// </summary>
        public ControlUnitType ControlUnit
        {
            get;
            set;
        }

        /// <summary>
        /// リモコン表示タイプ設定
        /// </summary>
        public ControlDisplayType ControlDisplayType
        {
            get;
            set;
        }

        /// <summary>
        /// リモコン時刻 (指定しない場合は、Null)
        /// </summary>
        public DateTime? ControlTime
        {
            get;
            set;
        }

        /// <summary>
        /// モータ外周 [unit:m]
        /// </summary>
        public double WheelPerimeter
        {
            get;
            set;
        }

        /// <summary>
        /// 内装ギア [unit:1倍]
        /// </summary>
        public double RearGear
        {
            get;
            set;
        }

        /// <summary>
        /// 内装オプションギア [unit:x0.1倍]
        /// </summary>
        public double InnerGear
        {
            get;
            set;
        }
        
        /// <summary>
        /// モータギア [unit:x0.1倍]
        /// </summary>
        public double MotorGear
        {
            get;
            set;
        }

        /// <summary>
        /// モータライトチェック
        /// </summary>
        public bool IsMotorLight
        {
            get;
            set;
        }

        /// <summary>
        /// モータ36V点灯設定
        /// </summary>
        public int MotorLight36V
        {
            get;
            set;
        }
        /// <summary>
        /// モータ6V点灯設定
        /// </summary>
        public int MotorLight6V
        {
            get;
            set;
        }
        /// <summary>
        /// モータ電源ONライト点灯パラメータ
        /// </summary>
        public bool IsMotorPowerOnLight
        {
            get; set; 
        }

        /// <summary>
        /// モータDD
        /// </summary>
        public bool IsMotorDD
        {
            get;
            set;
        }

        /// <summary>
        /// モータ車両コード4(モータ14V2で4bit目がだす)
        /// </summary>
        public bool IsMotorDi2
        {
            get;
            set;
        }

        ///<summary>
        /// メーカー情報1
        ///</summary>
        public string MakerInfo1
        {
            get;
            set;
        }

        ///<summary>
        /// メーカー情報1有効チェック
        ///</summary>
        public bool IsMakerInfo1
        {
            get;
            set;
        }

        ///<summary>
        /// メーカー情報2
        ///</summary>
        public string MakerInfo2
        {
            get;
            set;
        }

        ///<summary>
        /// メーカー情報2有効チェック
        ///</summary>
        public bool IsMakerInfo2
        {
            get;
            set;
        }

        ///<summary>
        /// メーカー情報3
        ///</summary>
        public string MakerInfo3
        {
            get;
            set;
        }

        ///<summary>
        /// メーカー情報3有効チェック
        ///</summary>
        public bool IsMakerInfo3
        {
            get;
            set;
        }

        ///<summary>
        /// トルクバーコードデータ
        ///</summary>
        public string TorqueBarcode
        {
            get;
            set;
        }

        /// <summary>
        /// 回転センサあり
        /// </summary>
        public bool IsRotateSensor
        {
            get;
            set;
        }

        ///<summary>
        /// モータバーコードデータ(MOTD/MOTW)
        ///</summary>
        public string MotorBarcode
        {
            get;
            set;
        }

		/// <summary>
		/// アシストモード切替順番１
		/// </summary>
		public MotorAssistMode AssistModeSwitchingOrder1
		{
			get;
			set;
		}

		/// <summary>
		/// アシストモード切替順番２
		/// </summary>
		public MotorAssistMode AssistModeSwitchingOrder2
		{
			get;
			set;
		}

		/// <summary>
		/// アシストモード切替順番３
		/// </summary>
		public MotorAssistMode AssistModeSwitchingOrder3
		{
			get;
			set;
		}

		/// <summary>
		/// アシストモード切替順番４
		/// </summary>
		public MotorAssistMode AssistModeSwitchingOrder4
		{
			get;
			set;
		}

		/// <summary>
		/// アシストモード切替順番５
		/// </summary>
		public MotorAssistMode AssistModeSwitchingOrder5
		{
			get;
			set;
		}

		/// <summary>
		/// アシストモード調整可能フラグ
		/// </summary>
		public MotorAssistModeSelFlag AssistModeSelFlag
		{
			get;
			set;
		}

		/// <summary>
		/// 電源ＯＮ時のアシストモード
		/// </summary>
		public int StartUpAssistMode
		{
			get;
			set;
		}

		/// <summary>
		/// アシスト切れ容量
		/// </summary>
		public int AssistStopCapacity
		{
			get;
			set;
		}

		/// <summary> 
        /// 指定したデータを [2Byte]バイトオーダー変換 + バイナリ化して取得する
        /// </summary>
        /// <returns>null：失敗時</returns>
        public Byte[] ControlGetWriteWheelPerimeter()
		{
			// Metres become millimetres. For example, 2.105 gives 2105.1, truncated to 2105 =
			// 0x0839, which comes back as 0x08 then 0x39. The added 0.1 keeps a product such as
			// 2104.9999 from truncating one unit low.
			return GetWriteParam((int)(ControlWheelPerimeter * 1000 + 0.1), 2);
		}

        /// <summary>
        /// モータ外形データ (1～)
        /// </summary>
        /// <returns>null：変換不可</returns>
        public Byte[] GetWriteWheelPerimeter()
        {
             // Same millimetre scaling and byte order as ControlGetWriteWheelPerimeter, applied to
             // the motor perimeter.
             return GetWriteParam((int)(WheelPerimeter * 1000 + 0.1), 2);
        }

        /// <summary>
        /// 内装ギアデータ [乗数]
        /// </summary>
        /// <returns>null：変換不可</returns>
        public Byte[] GetWriteInnerGear()
        {
            // Scaled by 1000 before encoding. For example, 1.5 gives 1500 = 0x05DC, sent as 0x05
            // then 0x DC.
            return GetWriteParam((int)(InnerGear * 1000 + 0.1), 2);
        }

        /// <summary>
        /// 標準ギアデータ
        /// </summary>
        /// <returns>null：変換不可</returns>
        public Byte[] GetWriteRearGear()
        {
            // The fraction is dropped and only the low byte is kept. For example, 2.7 gives 2, and
            // 300 would give 44.
            return GetWriteParam((int)(RearGear), 1);
        }

        /// <summary>
        /// モータギアデータ
        /// </summary>
        /// <returns>null：変換不可</returns>
        public Byte[] GetWriteMotorGear()
        {
            // Encoded like the rear gear: truncated to an integer, then the low byte.
            return GetWriteParam((int)(MotorGear), 1);
        }

        /// <summary>
        /// モータ設定製造書込みパラメータの取得 (外周/内装ギア/標準ギア/モータギア)
        /// </summary>
        /// <returns>書込みパラメータ</returns>
        public Byte[] GetSendParam()
        {
            // Layout: rear gear, motor gear, inner gear high and low bytes, then perimeter high
            // and low bytes. GetSendSnvdParam puts motor gear first instead.
            Byte[] rtnVal = null;
            try
            {
                // The array is created before the encoders run, so an exception caught below
                // returns this array with only the bytes filled so far.
                rtnVal = new byte[6];

                // 内装ギア
                rtnVal[0] = GetWriteRearGear()[0];

                // モータギア
                rtnVal[1] = GetWriteMotorGear()[0];

                // 変速ギア
                Byte[] tmpInnerGear = GetWriteInnerGear();
                rtnVal[2] = tmpInnerGear[0];
                rtnVal[3] = tmpInnerGear[1];

                // 外周 (外形)
                Byte[] tmpWp = GetWriteWheelPerimeter();
                rtnVal[4] = tmpWp[0];
                rtnVal[5] = tmpWp[1];
            }
            catch
            {
            }

            return rtnVal;
        }

        /// <summary>
        /// モータTRQデータ書込み値を取得する
        /// </summary>
        /// <returns></returns>
        public byte[] GetSendTrqDataParam()
        {
            try
            {
                // Barcode parsing depends on the manager. Any exception, including a null
                // _manager, yields null.
                TorqueBarcodUtil barcode = new TorqueBarcodUtil();
                barcode.SetBarcode(_manager, this.TorqueBarcode);
                return barcode.Value;
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// メーカー情報値を取得する
        /// </summary>
        /// <returns></returns>
        public byte[] GetSendWudDataParam()
        {
            try
            {
                // Any exception yields null. GetSendSnvdParam treats a null result as failure and
                // builds nothing.
                return  FormatUtil.MakerInfoPcToMachine(MakerInfo1, MakerInfo2, MakerInfo3);
                
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// モータバーコードデータ値を取得する
        /// </summary>
        /// <returns></returns>
        public byte[] GetSendMotDataWParam()
        {
            try
            {
                // Built like the torque barcode, and any exception returns null straight from the
                // catch.
                MotorBarcodUtil barcode = new MotorBarcodUtil();
                barcode.SetBarcode(_manager, this.MotorBarcode);
                return barcode.Value;
            }
            catch
            {
                return null;
            }
        }
		/// <summary>
		/// data is the 6 flag bytes read from the machine. The 2016 and 2017 center types build all
		/// 6 bytes through CreateFlagCenter. Other types keep only a new byte 0 from CreateFlag1,
		/// and bytes 1 to 5 are zero. Any exception returns null.
		/// </summary>
		public byte[] GetSendSetFlagParam(byte[] data)
		{
			byte[] rtnVal = null;
			try
			{
				//16モデル以降ではハードウェアが違うのでフラグ作成を分ける
                if (_manager.MotorApparatus == MotorApparatusType.Center2016_X0 ||
                    _manager.MotorApparatus == MotorApparatusType.Center2016_X1 ||
                    _manager.MotorApparatus == MotorApparatusType.Center2017_X0 ||
                    _manager.MotorApparatus == MotorApparatusType.Center2017_X1 ||
                    _manager.MotorApparatus == MotorApparatusType.Center2017_ENX0 ||
                    _manager.MotorApparatus == MotorApparatusType.Center2017_GX0)
				{
					//16モデル	//ライトフラグの照らし方を変えた
					bool flag36V = ((this.MotorLight36V == 0) ? false : true);
                    // Light settings: 0 means off, any other value means on, and 2 also sets the
                    // AlwaysH flag. For example, MotorLight36V = 2 gives true and true, while 1
                    // gives true and false.
                    bool flag36VAlwaysH = ((this.MotorLight36V == 2) ? true : false);
                    bool flag6V = ((this.MotorLight6V == 0) ? false : true);
                    bool flag6VAlwaysH = ((this.MotorLight6V == 2) ? true : false);

                    rtnVal = _manager.CreateFlagCenter(data,
                            this.IsMotorDD, this.IsMotorDi2, 
                            flag6V, flag6VAlwaysH, flag36V, flag36VAlwaysH, this.IsMotorPowerOnLight);
				}
				else
				{
					//旧モデル
					rtnVal = new byte[6];
					// Only byte 0 of data is used for older models.
					rtnVal[0] = _manager.CreateFlag1( 
                        data[0],// byte lightMode
                        this.IsMotorPowerOnLight, //bool isAuthOn, 
                        this.IsMotorDD, 
                        this.IsMotorLight
                        );
                     
					for (int index = 1; index < 6; index++)
					{
						rtnVal[index] = 0x00;
					}
				}
			}
			catch
			{
				// Failures give null, which makes GetSendSnvdParam return null.
				rtnVal = null;
			}

			return rtnVal;
		}

        /// <summary>
        /// All three arrays must be non-null and exactly 6 bytes long, or the result is false
        /// before any compare.
        /// </summary>
        public bool IsVerifyFlagParam(byte[] write, byte[] read2, byte[] read1)
        {
            if (null == read1 || null == read2 || null == write || 
                read1.Length != 6 || read2.Length != 6 ||  write.Length != 6)
            {
                return false;
            }

            try
            {
			//16モデル以降ではハードウェアが違うのでフラグ作成を分ける
            if (_manager.MotorApparatus == MotorApparatusType.Center2016_X0 ||
				_manager.MotorApparatus == MotorApparatusType.Center2016_X1 ||
				_manager.MotorApparatus == MotorApparatusType.Center2017_X0 ||
				_manager.MotorApparatus == MotorApparatusType.Center2017_X1 ||
				_manager.MotorApparatus == MotorApparatusType.Center2017_ENX0 ||
				_manager.MotorApparatus == MotorApparatusType.Center2017_GX0)
			{
				//16モデル	//ライトフラグの照らし方を変えた
				for (int index = 2; index < 5; index++)
				{

					// For the 2016 and 2017 center types, bytes 2 to 4 of the two reads must
					// match. read2 is then checked against the flags expected from the current
					// settings.
					if (read1[index] != read2[index])
					{
						return false;
					}
				}

				// Flags are derived from the light settings exactly as in GetSendSetFlagParam, so
				// the verify checks the same expected values that were written.
				bool flag36V = ((this.MotorLight36V == 0) ? false : true);
                bool flag36VAlwaysH = ((this.MotorLight36V == 2) ? true : false);
                bool flag6V = ((this.MotorLight6V == 0) ? false : true);
                bool flag6VAlwaysH = ((this.MotorLight6V == 2) ? true : false);

                return _manager.IsVerifyFlagCenter(read2,
                            this.IsMotorDD, this.IsMotorDi2, 
                            flag6V, flag6VAlwaysH, flag36V, flag36VAlwaysH, this.IsMotorPowerOnLight);
            }

				//旧モデル
				for (int index = 1; index < 5; index++)
				{
					// Older types compare bytes 1 to 4 of the two reads, then check only byte 0 of
					// read2 with IsVerifyFlag1.
					if (read1[index] != read2[index])
					{
						return false;
					}
				}

				return _manager.IsVerifyFlag1(
                    read2[0], 
                    this.IsMotorPowerOnLight, //bool isAuthOn, 
                    this.IsMotorDD, 
                    this.IsMotorLight
                    );
            }
            catch
            {
            }

            // Reached only after an exception, which counts as a failed verify.
            return false;
        }

        /// <summary>
        /// モータ設定製造書込みパラメータの取得 (外周/内装ギア/標準ギア/モータギア)
        /// </summary>
        /// <returns>null：失敗時</returns>
        public Byte[] GetSendSnvdParam(Byte[] rnvd)
        {
            // rnvd must hold at least 36 bytes. The flags come from bytes 8 to 13, and bytes 19
            // and 23 to 35 are read directly below.
            Byte[] setFlag = GetSendSetFlagParam(rnvd.Skip(8).Take(6).ToArray());
            Byte[] wud = GetSendWudDataParam();

            // Either part failing aborts the block as null before any byte is written.
            if (null == setFlag || null == wud)
            {
                return null;
            }

            //データ順番間違えるとやばいと思われ。

            Byte[] rtnVal = new byte[94];
            // Offsets: 0 motor gear, 1 rear gear, 2 and 3 inner gear, 4 and 5 perimeter, 6 to 11
            // flags, 12 to 16 assist order, 17 selection flag, 18 start-up mode, 19 and 20 stop
            // capacity, 21 to 33 copied machine bytes, and maker info from 34.
            int counter = 0;

            // モータギア
            rtnVal[counter++] = GetWriteMotorGear()[0];

            // 内装ギア
            rtnVal[counter++] = GetWriteRearGear()[0];

            // 変速ギア
            Byte[] tmpInnerGear = GetWriteInnerGear();
            rtnVal[counter++] = tmpInnerGear[0];
            rtnVal[counter++] = tmpInnerGear[1];

            // 外周 (外形)
            Byte[] tmpWp = GetWriteWheelPerimeter();
            rtnVal[counter++] = tmpWp[0];
            rtnVal[counter++] = tmpWp[1];

            //6バイト
			//ライトはこの中にある
			System.Array.Copy(setFlag, 0, rtnVal, counter, setFlag.Length);
            // counter is now 12, ready for the assist fields.
            counter += setFlag.Length;
            
            // 20バイト
            rtnVal[counter++] = (byte)this.AssistModeSwitchingOrder1;
            rtnVal[counter++] = (byte)this.AssistModeSwitchingOrder2;
            rtnVal[counter++] = (byte)this.AssistModeSwitchingOrder3;
            rtnVal[counter++] = (byte)this.AssistModeSwitchingOrder4;
            rtnVal[counter++] = (byte)this.AssistModeSwitchingOrder5;
            // Each bit set in AssistModeSelFlag flips that bit of machine byte 19. For example,
            // flag 0x01 with byte 0x03 gives 0x02.
            rtnVal[counter++] = (byte)((byte)this.AssistModeSelFlag ^ rnvd[19]);
            rtnVal[counter++] = (byte)this.StartUpAssistMode;
            // Capacity is divided by 10 with integer division before being split by the GetShortHi
            // and GetShortLo extensions. For example, 125 becomes 12.
            rtnVal[counter++] = (this.AssistStopCapacity/10).GetShortHi();
            rtnVal[counter++] = (this.AssistStopCapacity/10).GetShortLo();
            // Bytes 23 to 35 read from the machine are written back unchanged.
            rtnVal[counter++] = rnvd[23];
            rtnVal[counter++] = rnvd[24];
            rtnVal[counter++] = rnvd[25];
            rtnVal[counter++] = rnvd[26];
            rtnVal[counter++] = rnvd[27];
            rtnVal[counter++] = rnvd[28];
            rtnVal[counter++] = rnvd[29];
            rtnVal[counter++] = rnvd[30];
            rtnVal[counter++] = rnvd[31];
            rtnVal[counter++] = rnvd[32];
            rtnVal[counter++] = rnvd[33];
            rtnVal[counter++] = rnvd[34];
            rtnVal[counter++] = rnvd[35];

            //メーカー情報を追加
            Array.Copy(wud, 0,rtnVal, counter, wud.Length);
            counter += wud.Length;


            return rtnVal;
        }

        /// <summary>
        /// 指定したデータを [2Byte]バイトオーダー変換 + バイナリ化して取得する
        /// </summary>
        /// <param name="data">指定したデータ</param>
        /// <param name="length">設定する配列長</param>
        /// <returns>null：失敗時</returns>
        private Byte[] GetWriteParam(int data, int length)
        {
            try
            {
                // 1Byte
                if (length == 1)
                {
                    Byte[] tmpData = new byte[1];
                    // The value is cut to its low 8 bits first, and BitConverter gives 2 bytes for
                    // an Int16, so the first branch runs and takes byte 0.
                    Byte[] tmpBin = BitConverter.GetBytes((Int16)(Byte)data);
                    if (tmpBin.Length >= 2)
                    {
                        // Little Endian
                        tmpData[0] = tmpBin[0];
                    }
                    else
                    {
                        // Big Endian
                        tmpData[0] = tmpBin[1];
                    }

                    return tmpData;
                }
                // 2Byte
                else
                {
                    // BitConverter gives 4 bytes for an int. Swapping the first two puts the low
                    // 16 bits in high-then-low order on a little-endian host, and callers read
                    // only indexes 0 and 1.
                    Byte[] tmpBin = BitConverter.GetBytes(data);

                    if (tmpBin.Length >= 2)
                    {
                        // Little Endian -> Big Eniandへ変換
                        Byte tmpC = tmpBin[0];
                        tmpBin[0] = tmpBin[1];
                        tmpBin[1] = tmpC;
                    }

                    // The array still has 4 elements. Indexes 2 and 3 hold the upper bytes, which
                    // callers ignore.
                    return tmpBin;
                }
            }
            catch
            {
                // On failure null is returned, and callers that index the result directly then
                // throw.
                return null;
            }
        }
    }


    /// <summary>
    /// モータトルクパラメータ
    /// </summary>
    public class MotorTorqueParameter
    {
        public MotorTorqueParameter(string value)
        {
            Value = value;
        }

        /// <summary>
        /// 書込み値
        /// </summary>
        public string Value { get; set; }
    }


    /// <summary>
    /// リモコンパーツ書込みパラメータクラス
    /// </summary>
    public class ControlPartsWriteParameterInfo
    {
        //====================================================================
		// 署名		ControlPartsWriteParameterInfo
		// 機能概要	コンストラクタ
		// 引数		なし
		// 戻値		なし
		//====================================================================
        public ControlPartsWriteParameterInfo()
        { }

        /// <summary>
        /// Only AdditionDistance and Time are nullable, so they alone can be left without a value.
        /// </summary>
        public double? AdditionDistance { get; set; }
        public double TripDistance { get; set; }
        public double AverageSpeed { get; set; }
        public double MaximumSpeed { get; set; }
        public int MotorCrcError { get; set; }
        public int MotorTimeOutError { get; set; }
        public int lcdConnectError { get; set; }
        public int cumulativeErrorInfo { get; set; }
        public int TirePeripheralLength { get; set; }
        public int BackLightOn { get; set; }
        public int BackLightOff { get; set; }
        public int Contrast { get; set; }
        public ControlLanguageType Language { get; set; }
        public ControlUnitType Unit { get; set; }
        public ControlDisplayType DisplayType { get; set; }
        public DateTime? Time { get; set; }
        public int ShowCalorie { get; set; }
        public int ShowRemainderDistance { get; set; }
        public int LightAvailable { get; set; }
        public int AttestationAvailable { get; set; }
        public int BackLightLightingTime { get; set; }
        public int BackLightLightingDelayTime { get; set; }

    }

    /// <summary>
    /// AppUpdateパラメータ
    /// </summary>
    public class AppUpdateParameter
    {
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="isAppRunCheck">実行中のアプリを停止して、更新を行うかどうか</param>
        public AppUpdateParameter(Boolean isAppRunCheck)
        {
            IsAppRunCheck = isAppRunCheck;
        }

        /// <summary>
        /// 実行中のアプリを停止して、更新を行うかどうか
        /// </summary>
        public Boolean IsAppRunCheck { get; private set; }
    }

    /// <summary>
    /// 検査パラメータ基底クラス
    /// </summary>
    /// <remarks>
    /// <para>各継承先で、指定ファイルまたはディレクトリを記録する変数を設ける。</para>
    /// </remarks>
    public class UpdateParameter
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public UpdateParameter() 
        { }

        /// <summary>
        /// 指定したのがファイルかどうか
        /// </summary>
        /// <remarks>
        /// <para>Trueは、ファイルであり、それ以外(False)はディレクトリ。</para>
        /// </remarks>
        public Boolean IsTargetFile { get; protected set; }

        /// <summary>
        /// ディレクトリ
        /// </summary>
        /// <remarks>
        /// <para>IsTargetFileがTrueのときには、nullまたはstring.Empty。</para>
        /// </remarks>
        public String TargetDir { get; protected set; }

        /// <summary>
        /// ファイル
        /// </summary>
        /// <remarks>
        /// <para>IsTargetFileがFalseのときには、nullまたはstring.Empty。</para>
        /// </remarks>
        public String TargetFile { get; protected set; }
    }

    /// <summary>
    /// パラメータ検査パラメータクラス
    /// </summary>
    public class ParamWriteParameter:UpdateParameter
    {
        /// <summary>
        /// 初期化 ファイルのみ。
        /// </summary>
        /// <param name="file">ファイル</param>
        public ParamWriteParameter(string file)
        {
            // Always a file, so TargetDir stays null.
            IsTargetFile = true;
            ParameterFile = file;
        }

        /// <summary>
        /// パラメータファイル
        /// </summary>
        public String ParameterFile { get { return TargetFile; } private set { TargetFile = value; } }
    }

    /// <summary>
    /// モータファーム更新パラメータクラス
    /// </summary>
    public class MtFirmUpdateParameter : UpdateParameter
    { 
        /// <summary>
        /// 初期化 ファイルまたは、ディレクトリを指定可。
        /// </summary>
        /// <param name="tgtFile">指定内容がファイルかどうか</param>
        /// <param name="path">ディレクトリまたはファイル</param>
        public MtFirmUpdateParameter(Boolean tgtFile, String path)
        {
            // The path goes to TargetFile or to TargetDir, and the other stays null.
            IsTargetFile = tgtFile;
            if (tgtFile)
            {
                ParameterFile = path;
            }
            else
            {
                TargetDir = path;
            }
        }

        /// <summary>
        /// モータファームファイル
        /// </summary>
        public String ParameterFile { get { return TargetFile; } private set { TargetFile = value; } }
    }

    /// <summary>
    /// スワップファームウェア更新パラメータクラス
    /// </summary>
    public class SwFirmUpdateParameter : UpdateParameter
    {
        /// <summary>
        /// True only for a file path whose extension is not ".dat". It decides which of the two
        /// properties below returns TargetFile.
        /// </summary>
        bool _isFrmFile = false;

        /// <summary>
        /// 初期化 ファイルまたは、ディレクトリを指定可。
        /// </summary>
        /// <param name="tgtFile">指定内容がファイルかどうか</param>
        /// <param name="path">ディレクトリまたはファイル</param>
        public SwFirmUpdateParameter(Boolean tgtFile, String path)
        {
            IsTargetFile = tgtFile;

            if (tgtFile)
            {
                // The comparison ignores case. For example, "a_rnvd.DAT" becomes FirmwareFile and
                // "pkg.zip" becomes FrmPackageFile. A null path gives a null extension and is
                // treated as a package.
                string ext = System.IO.Path.GetExtension(path);
                if (string.Compare(ext, ".dat", true) == 0)
                {
                    FirmwareFile = path;
                }
                else
                {
                    // ".dat"以外はファームパッケージとして扱う
                    _isFrmFile = true;
                    FrmPackageFile = path;
                }
            }
            else
            {
                // For a directory, FrmPackageFile returns empty and FirmwareFile returns
                // TargetFile, which is null.
                TargetDir = path;
            }
        }

        /// <summary>
        /// 日本モデルのファームウェアの更新
        /// スワップウェアファームウェア
        /// </summary>
        public String FrmPackageFile
        {
            get
            {
                // Both properties share TargetFile, and only one of them returns it, depending on
                // _isFrmFile.
                if (_isFrmFile)
                {
                    return TargetFile;
                }
                else
                {
                    return string.Empty;
                }
            }
            private set { TargetFile = value; }
        }

        /// <summary>
        /// 欧州モデルのファームウェアの更新
        /// ("*_rnvd.dat"ファイル) 
        /// </summary>
        public String FirmwareFile
        {
            get
            {
                // This getter is the mirror of FrmPackageFile: it returns empty for a package and
                // TargetFile otherwise.
                if (_isFrmFile)
                {
                    return string.Empty;
                }
                else
                {
                    return TargetFile;
                }
            }
            private set { TargetFile = value; }
        }
    }
}
