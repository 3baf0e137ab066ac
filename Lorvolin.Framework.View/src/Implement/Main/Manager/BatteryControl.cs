/*
 * Holds the raw replies read from a connected battery and turns them into display strings and
 * diagnosis results. CreateCommand builds each request frame, ResultData cuts the payload out of
 * the reply, and the Set methods store it in the private buffers. The getters then read fixed
 * offsets from those buffers, and the public string accessors fall back to the common None string
 * when Manager reports no connection or when decoding throws. The degradation judgement combines a
 * rate from education and design capacity, a month count from the packed production date, and
 * graph thresholds that InitGraph loads at construction from the INI file and the motor
 * controller.
 */
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.MaintenanceSystem.View.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>バッテリ制御クラス</summary>
    public class BatteryControl
    {
        /// <summary>INIユーティル</summary>
        private IniStreamFileUtil _iniUtil;

        /// <summary>バッテリデータ</summary>
        private byte[] _allData;

        /// <summary>使用可能電圧範囲</summary>
        private byte[] _dtVoltUseRange;

        /// <summary>バッテリ残量</summary>
        private byte[] _dtRSOC;

        /// <summary>バッテリPackNo</summary>
        private byte[] _dtPackNo;

        /// <summary>バッテリ通信規格版数</summary>
        private byte[] _dtCommunicationVersion;

        /// <summary>機能管理マネージャ</summary>
        public FunctionManager Manager { get; set; }

        /// <summary>コンストラクタ</summary>
        public BatteryControl(IniStreamFileUtil iniUtil, MotorControl motorCtrl)
        {
            //データをクリアする。
            this.Clear();

            // The INI utility is kept for later reads by IsSimploBattery and
            // GetDegradationRateBorder, while InitGraph gets it as a parameter. Manager is not
            // assigned here, so the accessors that read Manager.IsConnectBattery outside a try
            // block throw NullReferenceException until it is set.
            _iniUtil = iniUtil;

            //グラフ設定値取得
            this.InitGraph(iniUtil, motorCtrl);
        }

        /// <summary> データをクリアする</summary>
        public void Clear()
        {
            // Resets every buffer, so each getter reports no data until the matching Set method is
            // called again.
            _allData = null;
            _dtRSOC = null;
            _dtVoltUseRange = null;
            _dtPackNo = null;
            _dtCommunicationVersion = null;
        }

        /// <summary> 診断用データをクリアする</summary>
        public void ClearForDiagnosis()
        {
            // Only the block stored by SetAllData is dropped. The voltage range, RSOC, PackNo and
            // version buffers survive, so the model ID, Rsoc and PackNo keep their values across a
            // new diagnosis read.
            _allData = null;
        }

        /// <summary>
        /// 初期化（モータコントローラからグラフ劣化判定容量設定を取得する）
        /// </summary>
        /// <param name="iniUtil">INIユーティル</param>
        /// <param name="motorCtrl">モータ制御クラス</param>
        public void InitGraph(IniStreamFileUtil iniUtil, MotorControl motorCtrl)
        {
            // グラフ劣化判定容量設定値の取得に失敗したらエラーとする
            bool isErr = false;

            // Anything thrown inside this outer try only sets isErr. The values 40 and 30 are
            // passed to GetIntData as its default arguments. If an INI read throws,
            // GrTotalMonthsMax and GrTotalMonthsEnd keep whatever they held before, which is 0 on
            // first construction.
            try
            {
                // Xmax値取得
                this.GrTotalMonthsMax = iniUtil.GetIntData(IniFileDefine.BATRTERY_SECTION_NAME, IniFileDefine.BATRTERY_KEY_NAME_GRAPH_XMAX, 40);

                // 縮尺終値取得
                this.GrTotalMonthsEnd = iniUtil.GetIntData(IniFileDefine.BATRTERY_SECTION_NAME, IniFileDefine.BATRTERY_KEY_NAME_GRAPH_DURATION, 30);

                // 範囲チェック
                if (this.GrTotalMonthsMax < IniFileDefine.BATRTERY_KEY_NAME_GRAPH_XMAX_MIN ||
                    this.GrTotalMonthsMax > IniFileDefine.BATRTERY_KEY_NAME_GRAPH_XMAX_MAX)
                {
                    // An out-of-range value is not clipped to the nearest bound; it is replaced
                    // outright by the default constant.
                    this.GrTotalMonthsMax = IniFileDefine.BATRTERY_KEY_NAME_GRAPH_XMAX_DEFAULT;
                }
                // GrTotalMonthsEnd sets both the size of the every-month table and the month span
                // of the start-end line used by ChkCompensationFromGraph. It must therefore be
                // validated before GrData is allocated below.
                if (this.GrTotalMonthsEnd < IniFileDefine.BATRTERY_KEY_NAME_GRAPH_DURATION_MIN ||
                    this.GrTotalMonthsEnd > IniFileDefine.BATRTERY_KEY_NAME_GRAPH_DURATION_MAX)
                {
                    this.GrTotalMonthsEnd = IniFileDefine.BATRTERY_KEY_NAME_GRAPH_DURATION_DEFAULT;
                }

                // データ取得
                // グラフモード取得
                try
                {
                    // The mode comes from the motor controller, not the INI file. The cast to the
                    // enum accepts any integer, so only the range check that follows filters it.
                    this.GrMode = (BatteryGraphMode)motorCtrl.GetMotorIntData(IniFileDefine.BATRTERY_KEY_NAME_GRAPH_MODE, 0);
                    if ((int)this.GrMode < IniFileDefine.BATRTERY_KEY_NAME_GRAPH_MODE_MIN ||
                        (int)this.GrMode > IniFileDefine.BATRTERY_KEY_NAME_GRAPH_MODE_MAX)
                    {
                        this.GrMode = (BatteryGraphMode)IniFileDefine.BATRTERY_KEY_NAME_GRAPH_MODE_DEFAULT;
                    }
                }
                catch
                {
                    // A failed motor controller read only resets the mode. It does not set isErr,
                    // so the capacity string is still read and parsed for the default mode.
                    this.GrMode = (BatteryGraphMode)IniFileDefine.BATRTERY_KEY_NAME_GRAPH_MODE_DEFAULT;
                }

                // グラフモードによって、判定値の配列サイズ変更
                if (BatteryGraphMode.EveryMonth == this.GrMode)
                {
                    // 1ヶ月毎判定値配列初期化⇒配列要素数は、縮尺終値+1とする(0ヶ月目データ分追加を忘れない)
                    this.GrData = new byte[this.GrTotalMonthsEnd + 1];
                }
                else
                {
                    // 始終設定値配列初期化⇒配列要素数は、始値と終値の2ケ分とする
                    this.GrData = new byte[2];
                }

                // 判定値取得
                string capacity = motorCtrl.GetMotorStringData(IniFileDefine.BATRTERY_KEY_NAME_GRAPH_CAPACITY, "");

                // 取得文字列が空文字ならエラー
                if (string.IsNullOrEmpty(capacity)) { isErr = true; }
                else
                {
                    // 空白を消す
                    capacity = capacity.Replace(" ", "");

                    // 取得データ数が想定したデータ数でなければエラー
                    string[] linesSplit = capacity.Split(',');
                    // The loop reads exactly GrData.Length items. In every-month mode with End 30
                    // it needs 31 values, one per month from 0 to 30, and start-end mode needs 2.
                    // Fewer items throw IndexOutOfRangeException, and a non-numeric or above-255
                    // item throws from Convert.ToByte; both reach the outer catch. Extra items are
                    // ignored.
                    for (int i = 0; i < this.GrData.Length; i++)
                    {
                        // 取得データをBYTEに変換する
                        this.GrData[i] = Convert.ToByte(linesSplit[i]);
                    }
                }
            }
            catch
            {
                // データ取得に失敗したとき
                isErr = true;
            }

            //データ取得に失敗したら、始終値モードのデフォルト値にする
            if (isErr)
            {
                // The fallback forces start-end mode even when every-month mode was read. It draws
                // a line from 95 at month 0 to 50 at GrTotalMonthsEnd, and leaves the month
                // settings read above unchanged. Any partly filled table is discarded.
                this.GrMode = BatteryGraphMode.StartEnd;
                this.GrData = new byte[2];
                this.GrData[0] = 95;
                this.GrData[1] = 50;
            }
        }

        #region データ取得
        /// <summary>バッテリ使用可能電圧範囲を取得する</summary>
        public byte[] GetCmdDataBatteryVoltageUseRange()
        {
            // Returns null while no battery is connected, even if data is stored.
            // EducationCapacity, DesignCapacity and GetModelId rely on this null to report no
            // value.
            if (!Manager.IsConnectBattery) { return null; }

            return _dtVoltUseRange;
        }

        /// <summary>バッテリ使用可能電圧範囲を設定する</summary>
        public void SetBatteryVoltageUseRange(byte[] data)
        {
            _dtVoltUseRange = null;
            // Shorter replies leave the buffer null. ResultData supplies five bytes for this
            // command: education capacity at 0 and 1, design capacity at 2 and 3, and the model ID
            // at 4. The array reference is stored as given, so later writes to the caller's array
            // show up here.
            if (data == null || data.Length < 3) { return; }

            _dtVoltUseRange = data;
        }

        /// <summary>教習容量(バッテリ）</summary>
        int EducationCapacity
        {
            get
            {
                if (GetCmdDataBatteryVoltageUseRange() == null) { return 0; }

                // Bytes 0 and 1 of the stored range are passed in array order to
                // FormatUtil.ByteToUShort. A result of 0 stands for no data or no connection.
                return FormatUtil.ByteToUShort(new byte[] { _dtVoltUseRange[0], _dtVoltUseRange[1] });
            }
        }

        /// <summary>設計容量(バッテリ）</summary>
        int DesignCapacity
        {
            get
            {
                if (GetCmdDataBatteryVoltageUseRange() == null) { return 0; }

                // Bytes 2 and 3 of the stored range are the design capacity. DegradationRate
                // divides the education capacity by this value.
                return FormatUtil.ByteToUShort(new byte[] { _dtVoltUseRange[2], _dtVoltUseRange[3] });
            }
        }

        /// <summary>機種IDを取得する</summary>
        /// <param name="isCheckConnection">接続チェック(true:チェックする、false:チェックしない)</param>
        int GetModelId(bool isCheckConnection = true)
        {
            // The connection check can be skipped so that IsSimploBattery can read the model ID
            // from a stored buffer while Manager reports no connection.
            if (isCheckConnection)
            {
                if (GetCmdDataBatteryVoltageUseRange() == null) { return -1; }
            }
            else
            {
                if (this._dtVoltUseRange == null) { return -1; }
            }

            // Returns byte 4 of the stored range as 0 to 255. Both no-data paths return -1
            // instead.
            return _dtVoltUseRange[4];
        }

        /// <summary>バッテリ残量を取得する</summary>
        public byte[] GetCmdDataRSOC()
        {
            if (!Manager.IsConnectBattery) { return null; }

            return _dtRSOC;
        }

        /// <summary>バッテリ残量を設定する</summary>
        public void SetBatteryRSOC(byte[] data)
        {
            _dtRSOC = null;
            // At least two bytes are required because Rsoc reads index 1, the second of the two
            // bytes ResultData extracts from the RSOC reply.
            if (data == null || data.Length < 2) { return; }

            _dtRSOC = data;
        }

        /// <summary>ＳＯＣ(％)（バッテリ）</summary>
        public string Rsoc
        {
            get
            {
                if (GetCmdDataRSOC() == null) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

                // Only 0 to 100 is shown as a percentage. Larger bytes throw into the catch and
                // show None, the same as a missing reply or no connection.
                try
                {
                    //範囲チェック
                    if (_dtRSOC[1] > 100) { throw new Exception("Error:data is over valid range."); }

                    return _dtRSOC[1].ToString();
                }
                catch
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        /// <summary>バッテリPackNoを取得する</summary>
        public byte[] GetCmdPackNo()
        {
            if (!Manager.IsConnectBattery) { return null; }

            return _dtPackNo;
        }

        /// <summary>バッテリPackNoを設定する</summary>
        public void SetPackNo(byte[] data)
        {
            _dtPackNo = null;
            // Two bytes are required because the PackNo property joins index 0 and index 1.
            if (data == null || data.Length < 2) { return; }

            _dtPackNo = data;
        }

        /// <summary>Pack No.（バッテリ）</summary>
        public string PackNo
        {
            get
            {
                if (GetCmdPackNo() == null) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

                // The two bytes are combined in array order by FormatUtil.ByteToUShort and shown
                // in decimal. This value comes from the separate PackNo reply, while GetPackNo
                // reads the full data block.
                try
                {
                    //型変換
                    ushort packNo =  FormatUtil.ByteToUShort(new byte[] { _dtPackNo[0], _dtPackNo[1] });

                    //範囲チェック
                    if (packNo > 65535) { throw new Exception("Error:data is over valid range."); }

                    return packNo.ToString();
                }
                catch
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        /// <summary>バッテリ通信規格版数を取得する</summary>
        public byte[] GetCmdCommunicationVersion()
        {
            if (!Manager.IsConnectBattery) { return null; }

            return _dtCommunicationVersion;
        }

        /// <summary>バッテリ通信規格版数を設定しサポートバージョンならtrue</summary>
        public bool SetCommunicationVersion(byte[] data)
        {
            _dtCommunicationVersion = null;
            if (data == null || data.Length < 1) { return false; }

            // Any reply of at least one byte is stored, even an unsupported one, so
            // GetCommunicationVersion can still report its number. A reply counts as supported
            // only when its first byte is 0x00 and its second byte is 5, 10 or 12.
            _dtCommunicationVersion = data;
            if (data[0] == 0x00 && data[1] == 0x05)
            {
                //バッテリ規格版数５に対応
                return true;
            }
            else if (data[0] == 0x00 && data[1] == 0x0A)
            {
                //バッテリ規格版数１０に対応
                return true;
            }
            else if (data[0] == 0x00 && data[1] == 0x0C)
            {
                //バッテリ規格版数１２に対応
                return true;
            }
            else
            {
                //上記以外は未対応バージョン
                return false;
            }
        }

        /// <summary>バッテリ規格版数を取得する</summary>
        public int GetCommunicationVersion()
        {
            // Returns the second byte, for example 12 for a stored 0x00 0x0C. It returns 0 when
            // nothing or fewer than two bytes are stored, and it does not consult Manager.
            if (_dtCommunicationVersion == null || _dtCommunicationVersion.Length < 2) { return 0; }

            return _dtCommunicationVersion[1];
        }
        #endregion

        #region プロパティ
        /// <summary>劣化診断対応か</summary>
        public bool IsDiagnosisSupported { get; internal set; }

        /// <summary>シンプロバッテリかどうか</summary>
        public bool IsSimploBattery
        {
            get
            {
                // 機種IDを取得
                int modelId = this.GetModelId(false);
                // A negative ID means no voltage range reply was stored, so the battery is not
                // counted as this type.
                if (modelId < 0)
                {
                    return false;
                }

                int[] modelIds;

                try
                {
                    // 機種IDの範囲を取得
                    modelIds = IniFileDefine.BATRTERY_KEY_NAME_SIMPLO_VERSIONS_DEFAULT;
                    // A non-empty INI value replaces the built-in default list completely rather
                    // than adding to it.
                    var modelIdsStr = _iniUtil.GetStringData(IniFileDefine.BATRTERY_SECTION_NAME,
                        IniFileDefine.BATRTERY_KEY_NAME_SIMPLO_VERSIONS, string.Empty);
                    if (!string.IsNullOrEmpty(modelIdsStr))
                    {
                        List<int> tmpVersions = new List<int>();
                        foreach (string mid in modelIdsStr.Split(','))
                        {
                            int tmpModelId;
                            // Entries are parsed as hexadecimal, so "1A,2B" gives 26 and 43.
                            // HexNumber allows surrounding white space but not a 0x prefix, so
                            // "0x1A" fails and is skipped silently. A non-empty key whose entries
                            // all fail yields an empty list, and every model then answers false.
                            if (int.TryParse(mid, System.Globalization.NumberStyles.HexNumber, System.Globalization.NumberFormatInfo.CurrentInfo, out tmpModelId))
                            {
                                tmpVersions.Add(tmpModelId);
                            }
                        }
                        modelIds = tmpVersions.ToArray();
                    }

                    // The model ID byte is compared with the list. Any exception while reading or
                    // parsing the INI value ends in false below.
                    return modelIds.Contains(modelId);
                }
                catch { }

                return false;
            }
        }

        /// <summary>劣化度（%)（バッテリ）</summary>
        public string DegradationRate
        {
            get
            {

                // This property uses the capacities from the voltage range reply, not from the
                // full data block that GetDegradationRateValue reads. It also needs
                // IsDiagnosisSupported, which is set only from within this assembly.
                if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

                //劣化診断非対応のときは、表示は「-」にする。
                if (!this.IsDiagnosisSupported) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

                // Worked example: education 1800 and design 2000 give 100 * 1800 / 2000 = 90.
                // Education 2100 gives 105, which is limited to 100. Integer division truncates,
                // so 1999 against 2000 shows 99.
                try
                {
                    int designCapacity = this.DesignCapacity;               //バッテリ設計容量
                    if (designCapacity < 1) { designCapacity = 1; }         //0除算になるので、有り得ない小さい値（常識的に、教習容量が1以下はない）に変える

                    //教習容量÷設計容量
                    int degradationRate = (100 * this.EducationCapacity) / designCapacity;

                    //範囲チェック
                    if (degradationRate < 0) { throw new Exception("Error:data is over valid range."); }

                    //有り得ない値に対するリミッタ処理
                    if (degradationRate > 100) { degradationRate = 100; }

                    return degradationRate.ToString();
                }
                catch
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        /// <summary>バッテリの種類</summary>
        public BatteryApparatusType ApparatusType
        {
            get
            {
                // This is a fixed value; no battery data is read.
                return BatteryApparatusType.WorldWideModel;
            }
        }
        #endregion

        #region バッテリデータ
        /// <summary>バッテリデータ取得</summary>
        public byte[] GetCmdDataAllData()
        {
            // GetData depends on this gate to throw while no battery is connected, so every
            // offset-based reader inherits the connection check.
            if (!Manager.IsConnectBattery) { return null; }

            return _allData;
        }

        /// <summary>バッテリデータ設定</summary>
        public void SetAllData(byte[] data)
        {
            _allData = null;

            // Null clears the block. Any non-null array is stored as given with no length check,
            // so a short block surfaces later as GetData exceptions, which the string getters turn
            // into None.
            if (data == null) { return; }

            _allData = data;
        }

        /// <summary>バッテリデータ取得</summary>
        byte GetData(int no)
        {
            // Every offset reader goes through here. Both no connection and an index outside the
            // block throw, and each caller's catch converts that into None or its default value.
            if (GetCmdDataAllData() == null) { throw new Exception("Error: no data."); }

            if (0 > no || no >= _allData.Length) { throw new Exception("Error: no data."); }

            return _allData[no];
        }

        /// <summary>バッテリパック電池製造年月日</summary>
        public string GetBatteryPackProductionDate(string cultureName = null)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            // A DateTime constructor failure inside GetBatteryPackProductionData, a date outside
            // the checked window, or an unknown culture name all end in None.
            try
            {
                // 日付を取得
                DateTime date = GetBatteryPackProductionData();

                //範囲チェック
                if (date < new DateTime(1980, 1, 1)) { throw new Exception("Error:data is over valid range."); }
                // The packed year has 7 bits, so it can only run from 1980 to 1980 + 127. These
                // bounds match that span.
                if (date > new DateTime(2107, 12, 31)) { throw new Exception("Error:data is over valid range."); }

                if (string.IsNullOrEmpty(cultureName))
                {
                    // Without a culture name, the "d" short date pattern of the current culture is
                    // used.
                    return date.ToString("d");
                }

                // An unknown culture name makes the CultureInfo constructor throw, which the catch
                // turns into None.
                return date.ToString("d", new CultureInfo(cultureName));
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary> 日付を取得 </summary>
        DateTime GetBatteryPackProductionData()
        {
            // Bytes 68 and 69 hold a packed date: 7 bits of year offset from 1980, then 4 bits of
            // month split across both bytes, then 5 bits of day.
            int i = 68;
            byte[] temp = new byte[] { GetData(i++), GetData(i) };
            int year = 1980 + ((temp[0] >> 1) & 0x7F);          //左詰の7bit
            // Worked example for bytes 0x2D 0x6F: 0x2D >> 1 is 22, the year offset. Bit 0 of 0x2D
            // is 1, which gives 8, and 0x6F >> 5 gives 3, so the month is 11. Then 0x6F & 0x1F
            // gives day 15.
            int month = ((temp[0] << 3) & 0x08) + ((temp[1] >> 5) & 0x07);  //左詰の4bit
            int day = (temp[1] & 0x1F);                       //左詰の5bit

            // DateTime throws for month 0, months 13 to 15, day 0 or a day past the month's end.
            // Every caller catches this, and GetTotalMonthsValue passes it on to its own callers.
            return new DateTime(year, month, day);
        }

        /// <summary>Pack No.（バッテリ）</summary>
        public string GetPackNo()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offsets 66 and 67 of the full block. The PackNo property shows the same kind of
                // value from the separate PackNo reply.
                int i = 66;
                //型変換
                ushort packNo = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (packNo > 65535) { throw new Exception("Error:data is over valid range."); }

                return packNo.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>ハードウェアバージョン（バッテリ）</summary>
        public string GetHWVersion()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offsets 64 and 65, shown as four upper-case hex digits, so 258 becomes "0102".
                // The decimal getters differ only in their format.
                int i = 64;
                //型変換
                ushort HWVersion = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (HWVersion > 65535) { throw new Exception("Error:data is over valid range."); }

                return string.Format("{0:X4}", HWVersion);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>ソフトウェアバージョン（バッテリ）</summary>
        public string GetSoftVersion()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offsets 62 and 63, formatted the same way as GetHWVersion.
                int i = 62;
                //型変換
                ushort softVersion = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (softVersion > 65535) { throw new Exception("Error:data is over valid range."); }

                return string.Format("{0:X4}", softVersion);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>ＳＯＣ(%)（バッテリ）</summary>
        public string GetBatteryRSOC()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offset 51 of the full block, a single byte. The Rsoc property reads the separate
                // RSOC reply instead; both show only 0 to 100.
                int i = 51;
                byte RSOC = GetData(i);

                //範囲チェック
                if (RSOC > 100) { throw new Exception("Error:data is over valid range."); }

                return RSOC.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>Ａｈ残量（バッテリ）</summary>
        public string GetRemainCapacity()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offsets 52 and 53, shown in decimal.
                int i = 52;
                //型変換
                ushort capacity = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (capacity > 65535) { throw new Exception("Error:data is over valid range."); }

                return capacity.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

        }

        /// <summary>教習容量（バッテリ）</summary>
        public string GetEducationCapacity()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Reads offsets 54 and 55 through GetEducationCapacityData, the same value that
                // GetDegradationRateValue divides.
                int capacity = GetEducationCapacityData();

                //範囲チェック
                if (capacity > 65535) { throw new Exception("Error:data is over valid range."); }

                return capacity.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary> 教習容量を取得 </summary>
        int GetEducationCapacityData()
        {
            // Shared by GetEducationCapacity and GetDegradationRateValue. It throws through
            // GetData when no battery is connected or the block is too short.
            int i = 54;
            return FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });
        }

        /// <summary>設計容量（バッテリ）</summary>
        public string GetDesignCapacity()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int capacity = GetDesignCapacityData();

                //範囲チェック
                if (capacity > 65535) { throw new Exception("Error:data is over valid range."); }

                return capacity.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

        }

        /// <summary> 設計容量を取得 </summary>
        int GetDesignCapacityData()
        {
            // Offsets 56 and 57. A value of 0 makes GetDegradationRateValue divide by zero and
            // return its default.
            int i = 56;
            return FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });
        }

        /// <summary>劣化度（%）を取得</summary>
        public int GetDegradationRateValue(int def = 0)
        {
            try
            {
                // Example: education 1800 and design 2000 give 90. A DivideByZeroException from a
                // design of 0 and any GetData failure both return def, so each caller chooses its
                // failure value: ChkCompensationFromGraph passes 0 and GetDegradationRate passes
                // -1.
                int degradationRate = (100 * GetEducationCapacityData()) / GetDesignCapacityData();

                //範囲チェック
                if (degradationRate < 0) { throw new Exception("Error:data is over valid range."); }

                //リミッタ処理
                //例 劣化度が102%となった場合は100%にしておく
                if (degradationRate > 100) { degradationRate = 100; }

                return degradationRate;
            }
            catch
            {
                return def;
            }
        }

        /// <summary>判定容量設定値 取得</summary>
        public int GetDegradationRateBorder()
        {
            try
            {
                // The borderline is read from the INI file on every call. An exception from the
                // read returns the same default constant below.
                return _iniUtil.GetIntData(IniFileDefine.BATRTERY_SECTION_NAME, IniFileDefine.BATRTERY_KEY_NAME_DEGRADATIONRATE_BORDERLINE, IniFileDefine.BATRTERY_KEY_NAME_DEGRADATIONRATE_BORDERLINE_DEFAULT);
            }
            catch { }

            return IniFileDefine.BATRTERY_KEY_NAME_DEGRADATIONRATE_BORDERLINE_DEFAULT;
        }

        /// <summary>劣化判定（良・否）（バッテリ）</summary>
        /// <param name="result">バッテリ一括診断からの取得かどうかのフラグ</param>
        public string GetDegradationRate(bool result = false)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            // The -1 default makes any failed rate read fail the range check that follows, so the
            // result shows None.
            try
            {
                //劣化度（％）を取得
                int degradationRate = GetDegradationRateValue(-1);

                //範囲チェック
                if (0 > degradationRate)
                {
                    throw new Exception("Error:data is over valid range.");
                }

                //一括診断からの取得でないときは、劣化度をそのまま返す
                if (result == false)
                {
                    // Outside the batch diagnosis, the caller gets the percentage only, not a Good
                    // or Bad word.
                    return degradationRate.ToString();
                }

                //総使用月の取得
                double totalMonth = this.GetTotalMonthsValue(this.Manager.DiagnosisManager.DignosisCheckTime);

                // Within the graph's month span the graph threshold decides; beyond it the INI
                // borderline does. With End 30, a pack 30.0 months old still uses the graph, and
                // one at 30.5 months uses the borderline.
                if (this.GrTotalMonthsEnd >= totalMonth)
                {
                    //グラフ設定値でチェック
                    bool? rstGraph = ChkCompensationFromGraph();

                    if (rstGraph == null)
                    {
                        throw new Exception("Error:data is over valid range.");
                    }

                    // ChkCompensationFromGraph returns true for degraded, so true maps to Bad and
                    // false to Good. Null means it could not judge and is turned into None through
                    // the throw above.
                    return (((bool)rstGraph) == true) ? ResourceFactory.GetMainFormStringManager().CreateCommon().Bad : ResourceFactory.GetMainFormStringManager().CreateCommon().Good;
                }
                else
                {
                    //基準値のチェック
                    int border = this.GetDegradationRateBorder();
                    // A rate equal to the border counts as Good. With a border of 60, a rate of 60
                    // is Good and 59 is Bad.
                    return (degradationRate >= border) ? ResourceFactory.GetMainFormStringManager().CreateCommon().Good : ResourceFactory.GetMainFormStringManager().CreateCommon().Bad;
                }
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>パック電圧値（バッテリ）</summary>
        public string GetPackVolt()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }
            try
            {
                // Offsets 10 and 11 hold the pack voltage. The upper and lower values follow at 12
                // and 13 and at 14 and 15.
                int i = 10;
                //型変換
                ushort volt = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (volt > 65535) { throw new Exception("Error:data is over valid range."); }

                return volt.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>パック電圧上限値（バッテリ）</summary>
        public string GetPackVoltMax()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int i = 12;
                //型変換
                ushort voltMax = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (voltMax > 65535) { throw new Exception("Error:data is over valid range."); }

                return voltMax.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

        }

        /// <summary>パック電圧下限値（バッテリ）</summary>
        public string GetPackVoltMin()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int i = 14;
                //型変換
                ushort voltMin = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (voltMin > 65535) { throw new Exception("Error:data is over valid range."); }

                return voltMin.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>セル電圧上限値（バッテリ）</summary>
        public string GetCellVoltMax()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offsets 42 and 43. The lower cell voltage follows at 44 and 45.
                int i = 42;

                //型変換
                ushort cellMaxVolt = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (cellMaxVolt > 65535) { throw new Exception("Error:data is over valid range."); }

                return cellMaxVolt.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>セル電圧下限値（バッテリ）</summary>
        public string GetCellVoltMin()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int i = 44;
                //型変換
                ushort cellMinVolt = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (cellMinVolt > 65535) { throw new Exception("Error:data is over valid range."); }

                return cellMinVolt.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>セル温度１（バッテリ）</summary>
        public string GetCellTemperature1()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Temperatures at offsets 0 to 9 take one byte each and are stored with an offset
                // of 128. A raw 153 gives 25 and a raw 100 gives -28.
                int index = 0;

                //データ取得
                int celTmp = GetData(index) - 128;

                //範囲チェック
                if (celTmp < -128) { throw new Exception("Error:data is over valid range."); }
                if (celTmp > 127) { throw new Exception("Error:data is over valid range."); }

                // GetTempratureString applies the application's Fahrenheit setting. No unit is
                // appended here, unlike ConvertDetailErr.
                return this.GetTempratureString(celTmp);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>セル温度２（バッテリ）</summary>
        public string GetCellTemperature2()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offset 1, decoded like cell temperature 1.
                int index = 1;

                //データ取得
                int celTmp = GetData(index) - 128;

                //範囲チェック
                if (celTmp < -128) { throw new Exception("Error:data is over valid range."); }
                if (celTmp > 127) { throw new Exception("Error:data is over valid range."); }

                return this.GetTempratureString(celTmp);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>セル温度上限値（バッテリ）</summary>
        public string GetCellTemperatureMax()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offset 2 holds the cell temperature upper value, and offset 3 the lower value.
                int index = 2;

                //データ取得
                int celTmp = GetData(index) - 128;

                //範囲チェック
                if (celTmp < -128) { throw new Exception("Error:data is over valid range."); }
                if (celTmp > 127) { throw new Exception("Error:data is over valid range."); }

                return this.GetTempratureString(celTmp);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>セル温度下限値（バッテリ）</summary>
        public string GetCellTemperatureMin()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }
            try
            {
                int index = 3;

                //データ取得
                int celTmp = GetData(index) - 128;

                //範囲チェック
                if (celTmp < -128) { throw new Exception("Error:data is over valid range."); }
                if (celTmp > 127) { throw new Exception("Error:data is over valid range."); }

                return this.GetTempratureString(celTmp);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>主ＦＥＴ温度（バッテリ）</summary>
        public string GetMainFETTemperature()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }
            try
            {
                // Offsets 4 and 5 hold the main and sub FET temperatures. Offsets 6 to 9 hold
                // their upper and lower values, main before sub.
                int index = 4;

                //データ取得
                int FET_M_Tmp = GetData(index) - 128;

                //範囲チェック
                if (FET_M_Tmp < -128) { throw new Exception("Error:data is over valid range."); }
                if (FET_M_Tmp > 127) { throw new Exception("Error:data is over valid range."); }

                return this.GetTempratureString(FET_M_Tmp);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>副ＦＥＴ温度（バッテリ）</summary>
        public string GetSubFETTemperature()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index = 5;
                //データ取得
                int FET_S_Tmp = GetData(index) - 128;

                //範囲チェック
                if (FET_S_Tmp < -128) { throw new Exception("Error:data is over valid range."); }
                if (FET_S_Tmp > 127) { throw new Exception("Error:data is over valid range."); }

                return this.GetTempratureString(FET_S_Tmp);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

        }

        /// <summary>主ＦＥＴ温度上限値（バッテリ）</summary>
        public string GetMainFETTemperatureMax()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index = 6;

                //データ取得
                int FET_M_TmpMax = GetData(index) - 128;

                //範囲チェック
                if (FET_M_TmpMax < -128) { throw new Exception("Error:data is over valid range."); }
                if (FET_M_TmpMax > 127) { throw new Exception("Error:data is over valid range."); }

                return this.GetTempratureString(FET_M_TmpMax);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>主ＦＥＴ温度下限値（バッテリ）</summary>
        public string GetMainFETTemperatureMin()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index = 7;

                //データ取得
                int FET_M_TmpMin = GetData(index) - 128;

                //範囲チェック
                if (FET_M_TmpMin < -128) { throw new Exception("Error:data is over valid range."); }
                if (FET_M_TmpMin > 127) { throw new Exception("Error:data is over valid range."); }

                return this.GetTempratureString(FET_M_TmpMin);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>副ＦＥＴ温度上限値（バッテリ）</summary>
        public string GetSubFETTemperatureMax()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index = 8;

                //データ取得
                int FET_S_TmpMax = GetData(index) - 128;

                //範囲チェック
                if (FET_S_TmpMax < -128) { throw new Exception("Error:data is over valid range."); }
                if (FET_S_TmpMax > 127) { throw new Exception("Error:data is over valid range."); }

                return this.GetTempratureString(FET_S_TmpMax);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>副ＦＥＴ温度下限値（バッテリ）</summary>
        public string GetSubFETTemperatureMin()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index = 9;

                //データ取得
                int FET_S_TmpMin = GetData(index) - 128;

                //範囲チェック
                if (FET_S_TmpMin < -128) { throw new Exception("Error:data is over valid range."); }
                if (FET_S_TmpMin > 127) { throw new Exception("Error:data is over valid range."); }

                return this.GetTempratureString(FET_S_TmpMin);
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>総使用月数の値</summary>
        public double GetTotalMonthsValue(DateTime dtNow)
        {
            // Months are counted from the packed production date to dtNow by
            // FormatUtil.CalcDiffMonth. A negative difference, such as a check time before
            // production, throws, and so does any value over 1524.
            DateTime date = GetBatteryPackProductionData();
            double months = FormatUtil.CalcDiffMonth(date, dtNow);

            //範囲チェック
            if (months < 0) { throw new Exception("Error:data is over valid range."); }
            if (months > 1524) { throw new Exception("Error:data is over valid range."); }

            return months;
        }

        /// <summary>総使用月数 バッテリパック電池製造年月と、診断が行われた時刻より差を出す</summary>
        public string GetTotalMonths()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // The fractional months are truncated toward zero, so 12.9 shows as 12. Math.Max
                // keeps the text from going below 0.
                int months = (int)this.GetTotalMonthsValue(this.Manager.DiagnosisManager.DignosisCheckTime);

                //ー値のチェック
                return Math.Max(months, 0).ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>稼働時分（バッテリ）</summary>
        public string GetOperatingTime()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offsets 86 and 87, shown in decimal.
                int i = 86;
                //型変換
                ushort time = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (time > 65535) { throw new Exception("Error:data is over valid range."); }

                return time.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

        }

        /// <summary>放電Ｓｕｍ（バッテリ）</summary>
        public string GetDischargeCycleNum()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Offsets 72 to 81 hold five two-byte counters, all read the same way. This one
                // comes first, then full charges at 74, education count at 76, charger placements
                // at 78 and vehicle mountings at 80.
                int i = 72;
                //型変換
                ushort num = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (num > 65535) { throw new Exception("Error:data is over valid range."); }

                return num.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>満充電回数（バッテリ）</summary>
        public string GetFullChargingNum()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int i = 74;
                //型変換
                ushort charge = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (charge > 65535) { throw new Exception("Error:data is over valid range."); }

                return charge.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>教習回数（バッテリ）</summary>
        public string GetEducationNum()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int i = 76;
                //型変換
                ushort education = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (education > 65535) { throw new Exception("Error:data is over valid range."); }

                return education.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>充電器設置回数（バッテリ）</summary>
        public string GetSetChargerNum()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int i = 78;
                //型変換
                ushort chargerCount = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (chargerCount > 65535) { throw new Exception("Error:data is over valid range."); }

                return chargerCount.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>車種搭載回数（バッテリ）</summary>
        public string GetInVehicleNum()
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int i = 80;
                //型変換
                ushort vehicle = FormatUtil.ByteToUShort(new byte[] { GetData(i++), GetData(i) });

                //範囲チェック
                if (vehicle > 65535) { throw new Exception("Error:data is over valid range."); }

                return vehicle.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>回数の取得</summary>
        public string GetStatusErrTimes(BatteryStatusType btType)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Each counter is a 4-bit field, so its value lies from 0 to 15.
                byte count = this.GetStatusErrTimesData(btType);
                //範囲チェック
                if (count > 15) { throw new Exception("Error:data is over valid range."); }

                return count.ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>回数データの取得</summary>
        private byte GetStatusErrTimesData(BatteryStatusType btType)
        {
            // Bytes 131 to 141 each pack two 4-bit counters, high nibble first. For a byte 0x3A
            // the high counter reads 3 and the low one 10. Twenty-two status types are mapped, and
            // any other type throws.
            switch (btType)
            {
                case BatteryStatusType.DataRomErr:          return (byte)((this.GetData(131) >> 4) & 0x0F);
                case BatteryStatusType.EEPRomErr:           return (byte)(this.GetData(131) & 0x0F);
                case BatteryStatusType.OverCharge2:         return (byte)((this.GetData(132) >> 4) & 0x0F);
                case BatteryStatusType.CurMeasurementCircuit:    return (byte)(this.GetData(132) & 0x0F);
                case BatteryStatusType.OverCharge1:         return (byte)((this.GetData(133) >> 4) & 0x0F);
                case BatteryStatusType.ChargeExcessVoltage:   return (byte)((this.GetData(133)) & 0x0F);
                case BatteryStatusType.ChargeTimeout:       return (byte)((this.GetData(134) >> 4) & 0x0F);
                case BatteryStatusType.ElectricDischargeShortCircuit:     return (byte)((this.GetData(134)) & 0x0F);
                case BatteryStatusType.ElectricDischarge:          return (byte)((this.GetData(135) >> 4) & 0x0F);
                case BatteryStatusType.ChargeOverCurrent2:  return (byte)((this.GetData(135)) & 0x0F);
                case BatteryStatusType.ChargeOverCurrent1:  return (byte)((this.GetData(136) >> 4) & 0x0F);
                case BatteryStatusType.ChargeCurrentErr:     return (byte)((this.GetData(136)) & 0x0F);
                case BatteryStatusType.BatteryThermoOpen:       return (byte)((this.GetData(137) >> 4) & 0x0F);
                case BatteryStatusType.MainFetThermoOpen:   return (byte)((this.GetData(137)) & 0x0F);
                case BatteryStatusType.SubFetThermoOpen:     return (byte)((this.GetData(138) >> 4) & 0x0F);
                case BatteryStatusType.BatteryHighTemperature:         return (byte)((this.GetData(138)) & 0x0F);
                case BatteryStatusType.MainFetHighTemperature:   return (byte)((this.GetData(139) >> 4) & 0x0F);
                case BatteryStatusType.SubFetHighTemperature: return (byte)(this.GetData(139) & 0x0F);
                case BatteryStatusType.BatteryBalanceErr:      return (byte)((this.GetData(140) >> 4) & 0x0F);
                case BatteryStatusType.AttestationErr:     return (byte)((this.GetData(140)) & 0x0F);
                case BatteryStatusType.BatteryWait:  return (byte)((this.GetData(141) >> 4) & 0x0F);
                case BatteryStatusType.OverDischarge:  return (byte)((this.GetData(141) & 0x0F));
                default: throw new Exception("cannot known type!!");
            }
        }

        /// <summary>状態フラグ取得</summary>
        byte[] GetStatusFlagValue(BatteryStatusData btData)
        {
            // Each record starts with three flag bytes: Now at 88, Old1 at 97, Old2 at 103, and
            // any other value at 94.
            int index;
            if (BatteryStatusData.Now == btData)
            {
                index = 88;
            }
            else if (BatteryStatusData.Old1 == btData)
            {
                index = 97;
            }
            else if (BatteryStatusData.Old2 == btData)
            {
                index = 103;
            }
            else
            {
                index = 94;
            }
            // The index advances so the bytes read are index, index+1 and index+2. For Now, Old1
            // and Old2 the detail address byte follows at index+3, that is 91, 100 and 106.
            return new byte[] { GetData(index++), GetData(index++), GetData(index) };
        }

        /// <summary>可視状態フラグの取得</summary>
        public bool GetStatusFlag(BatteryStatusType btType, BatteryStatusData btData)
        {
            // Any exception, including no data or an unmapped type, returns false. Callers
            // therefore get false both for a set bit and for a failed read.
            try
            {
                // 状態フラグ取得
                var rst = this.GetStatusFlagValue(btData);

                bool isOn = false;
                // The same 22 types as GetStatusErrTimesData are mapped here. Byte 0 and byte 2
                // each use all eight bits. Byte 1 uses 0x40, 0x20, 0x08, 0x04, 0x02 and 0x01, and
                // this switch does not read its 0x80 and 0x10 bits.
                switch (btType)
                {
                    case BatteryStatusType.BatteryWait:
                        // A cleared bit gives true, the condition absent: the detail panel lights
                        // its lamp and the log records 1 when this is false, a set bit.
                        isOn = ((rst[0] & 0x80) == 0) ? true : false;
                        break;

                    case BatteryStatusType.AttestationErr:
                        isOn = ((rst[0] & 0x01) == 0) ? true : false;
                        break;

                    case BatteryStatusType.SubFetThermoOpen:
                        isOn = ((rst[0] & 0x40) == 0) ? true : false;
                        break;

                    case BatteryStatusType.SubFetHighTemperature:
                        isOn = ((rst[0] & 0x20) == 0) ? true : false;
                        break;

                    case BatteryStatusType.ChargeOverCurrent2:
                        isOn = ((rst[0] & 0x10) == 0) ? true : false;
                        break;

                    case BatteryStatusType.ChargeCurrentErr:
                        isOn = ((rst[0] & 0x08) == 0) ? true : false;
                        break;

                    case BatteryStatusType.CurMeasurementCircuit:
                        isOn = ((rst[0] & 0x04) == 0) ? true : false;
                        break;

                    case BatteryStatusType.ElectricDischargeShortCircuit:
                        isOn = ((rst[0] & 0x02) == 0) ? true : false;
                        break;

                    case BatteryStatusType.DataRomErr:
                        isOn = ((rst[1] & 0x02) == 0) ? true : false;
                        break;

                    case BatteryStatusType.EEPRomErr:
                        isOn = ((rst[1] & 0x20) == 0) ? true : false;
                        break;

                    case BatteryStatusType.BatteryBalanceErr:
                        isOn = ((rst[1] & 0x01) == 0) ? true : false;
                        break;

                    case BatteryStatusType.ChargeExcessVoltage:
                        isOn = ((rst[1] & 0x40) == 0) ? true : false;
                        break;

                    case BatteryStatusType.OverCharge2:
                        isOn = ((rst[1] & 0x08) == 0) ? true : false;
                        break;

                    case BatteryStatusType.ChargeTimeout:
                        isOn = ((rst[1] & 0x04) == 0) ? true : false;
                        break;

                    case BatteryStatusType.MainFetThermoOpen:
                        isOn = ((rst[2] & 0x80) == 0) ? true : false;
                        break;

                    case BatteryStatusType.MainFetHighTemperature:
                        isOn = ((rst[2] & 0x40) == 0) ? true : false;
                        break;

                    case BatteryStatusType.BatteryThermoOpen:
                        isOn = ((rst[2] & 0x20) == 0) ? true : false;
                        break;

                    case BatteryStatusType.BatteryHighTemperature:
                        isOn = ((rst[2] & 0x10) == 0) ? true : false;
                        break;

                    case BatteryStatusType.ElectricDischarge:
                        isOn = ((rst[2] & 0x08) == 0) ? true : false;
                        break;

                    case BatteryStatusType.ChargeOverCurrent1:
                        isOn = ((rst[2] & 0x04) == 0) ? true : false;
                        break;

                    case BatteryStatusType.OverDischarge:
                        isOn = ((rst[2] & 0x02) == 0) ? true : false;
                        break;

                    case BatteryStatusType.OverCharge1:
                        isOn = ((rst[2] & 0x01) == 0) ? true : false;
                        break;

                    default:
                        throw new Exception("cannot known type!!");
                }

                return isOn;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>詳細エラーデータ欄　表示名称</summary>
        string GetCommandName(byte cmd)
        {
            // Maps a detail-error command byte to its display label; an unknown code returns null,
            // which IsShowErrFlagDetail uses to hide the detail fields. The 13 cell voltage codes
            // run from 0x10 to 0x28 in steps of 2. With no connection the non-null None string is
            // returned.
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            var str = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            switch (cmd)
            {
                case 0x00: return str.BatteryCmdCellTemperature1;
                case 0x01: return str.BatteryCmdCellTemperature2;
                case 0x04: return str.BatteryCmdMainFETTemperature;
                case 0x05: return str.BatteryCmdSubFETTemperature;
                case 0x10: return str.BatteryCmdCellVolt1;
                case 0x12: return str.BatteryCmdCellVolt2;
                case 0x14: return str.BatteryCmdCellVolt3;
                case 0x16: return str.BatteryCmdCellVolt4;
                case 0x18: return str.BatteryCmdCellVolt5;
                case 0x1A: return str.BatteryCmdCellVolt6;
                case 0x1C: return str.BatteryCmdCellVolt7;
                case 0x1E: return str.BatteryCmdCellVolt8;
                case 0x20: return str.BatteryCmdCellVolt9;
                case 0x22: return str.BatteryCmdCellVolt10;
                case 0x24: return str.BatteryCmdCellVolt11;
                case 0x26: return str.BatteryCmdCellVolt12;
                case 0x28: return str.BatteryCmdCellVolt13;
                case 0x31: return str.BatteryCmdChargeDischargeCurrent;
            }
            return null;
        }

        /// <summary>詳細エラー内容を表示するか</summary>
        bool IsShowErrFlagDetail(BatteryStatusData btData)
        {
            // The detail fields are shown only when at least one of the three flag bytes is
            // non-zero and the record's address byte is a code GetCommandName knows. Any failure,
            // including a status value with no detail record, hides them.
            try
            {
                // 状態フラグ取得
                var rst = this.GetStatusFlagValue(btData);

                // 全てのフラグが０なら詳細エラーは表示しない
                bool isAllZero = true;
                foreach (var it in rst)
                {
                    if (it != 0x00)
                    {
                        isAllZero = false;
                        break;
                    }
                }
                if (isAllZero) { return false; }

                // バッテリデータ取得
                var cmdName = this.GetCommandName(this.GetDetailErrAddressData(btData));
                return (cmdName != null) ? true : false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>指定コマンドがセル温度のコマンドか</summary>
        bool IsCommandOfCellTmp(byte cmd)
        {
            // Codes 0x00 and 0x01 carry two one-byte cell temperatures rather than one two-byte
            // value. GetDetailErrValue therefore skips them, and GetDetailErrCellTemp1 and
            // GetDetailErrCellTemp2 show them instead.
            switch (cmd)
            {
                case 0x00:
                case 0x01:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>指定コマンドがFETのコマンドか</summary>
        bool IsCommandOfFET(byte cmd)
        {
            // Codes 0x04 and 0x05 likewise carry the main and sub FET temperatures as single
            // bytes, shown by GetDetailErrMainFET and GetDetailErrSubFET.
            switch (cmd)
            {
                case 0x04:
                case 0x05:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>詳細エラーデータ欄 アドレス</summary>
        public string GetDetailErrAddress(BatteryStatusData btData, bool cmdName = true)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                // Without a visible detail record, no address is shown even if the byte is
                // readable.
                if (!this.IsShowErrFlagDetail(btData))
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                byte addr = this.GetDetailErrAddressData(btData);

                if (cmdName)
                {
                    // With names on, an address of 0x31 reads as the charge/discharge current
                    // label followed by " : 0x31". With names off, only "31" is returned.
                    return string.Format("{0} : 0x{1:X2}", this.GetCommandName(addr), addr);
                }
                else
                {
                    return string.Format("{0:X2}", addr);
                }
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>詳細エラーアドレスの値 取得</summary>
        byte GetDetailErrAddressData(BatteryStatusData btData)
        {
            // Only Now, Old1 and Old2 have a detail record, so any other value throws here.
            // GetStatusFlagValue maps such a value to offset 94 instead.
            int index;
            if (BatteryStatusData.Now == btData)
            {
                index = 91;
            }
            else if (BatteryStatusData.Old1 == btData)
            {
                index = 100;
            }
            else if (BatteryStatusData.Old2 == btData)
            {
                index = 106;
            }
            else
            {
                throw new Exception("cannot known type!!");
            }

            return GetData(index);
        }


        /// <summary>詳細エラーデータ値の変換（温度、電圧、電流）</summary>
        public string ConvertDetailErr(int cmd, ushort data)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }
            // The command byte picks the decoding. Codes 0x00 to 0x09 are temperatures with an
            // offset of 128 and a Celsius or Fahrenheit unit, 0x0A to 0x2C are millivolt values
            // shown as they are, and 0x31 is a current. Any other code throws into None.
            try
            {
                // 温度
                if (0x00 <= cmd && cmd <= 0x09)
                {
                    string unit = (this.Manager.AppTemperatureType == TemperatureType.Fahrenheit) ?
                        ResourceFactory.GetMainFormStringManager().CreateUnit().TemperatureF : ResourceFactory.GetMainFormStringManager().CreateUnit().Temperature;

                    int tmp = data - 128;
                    return string.Format("{0} {1}", this.GetTempratureString(tmp), unit);
                }
                // 電圧
                else if (0x0A <= cmd && cmd <= 0x2C)
                {
                    return string.Format("{0} {1}", data, ResourceFactory.GetMainFormStringManager().CreateUnit().MV);
                }
                // 電流
                else if (0x31 == cmd)
                {
                    //マイナス値を計算できるように変換してから計算
                    int work = -65536 + data * 2;

                    // The current value is doubled and shifted by 65536. Raw 32768 gives 0, 32769
                    // gives 2, 0 gives -65536 and 65535 gives 65534.
                    return string.Format("{0} {1}", work, ResourceFactory.GetMainFormStringManager().CreateUnit().MA);
                }

                throw new Exception("Err:bad cmd.");
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>詳細エラーデータ欄 測定値を取得</summary>
        public string GetDetailErrValue(BatteryStatusData btData)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            // This visibility check sits outside the try, but it catches its own failures and
            // returns false.
            if (!IsShowErrFlagDetail(btData))
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

            try
            {
                int index;
                if (BatteryStatusData.Now == btData)
                {
                    index = 91;
                }
                else if (BatteryStatusData.Old1 == btData)
                {
                    index = 100;
                }
                else if (BatteryStatusData.Old2 == btData)
                {
                    index = 106;
                }
                else
                {
                    throw new Exception("cannot known type!!");
                }

                // For codes handled by the dedicated temperature methods, this field shows None.
                byte cmd = GetData(index);
                //値が「セル温度１」「セル温度２」コマンドの時は表示しない
                if (IsCommandOfCellTmp(cmd)) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }
                //値が「FET温度（M）」「FET温度（S）」のコマンドの時も表示しない
                if (IsCommandOfFET(cmd)) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

                // The two bytes after the address byte form one value, joined in array order by
                // FormatUtil.ByteToUShort. For voltage code 0x10 with a value of 3700, the text is
                // 3700 followed by the MV unit string.
                byte[] work = new byte[] { GetData(index + 1), GetData(index + 2) };
                return ConvertDetailErr(GetData(index), FormatUtil.ByteToUShort(work));
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>詳細エラーデータ欄 セル温度１測定値を取得</summary>
        public string GetDetailErrCellTemp1(BatteryStatusData btData)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            if (!IsShowErrFlagDetail(btData)) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index;
                if (BatteryStatusData.Now == btData)
                {
                    index = 91;
                }
                else if (BatteryStatusData.Old1 == btData)
                {
                    index = 100;
                }
                else if (BatteryStatusData.Old2 == btData)
                {
                    index = 106;
                }
                else
                {
                    throw new Exception("cannot known type!!");
                }
                // Only the first byte after the address is the cell 1 temperature. A raw 153 shows
                // as 25 followed by the temperature unit.
                if (!this.IsCommandOfCellTmp(GetData(index))) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

                return ConvertDetailErr(GetData(index), (ushort)GetData(index + 1));
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

        }

        /// <summary>詳細エラーデータ欄 セル温度２測定値を取得</summary>
        public string GetDetailErrCellTemp2(BatteryStatusData btData)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            if (!IsShowErrFlagDetail(btData)) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index;
                if (BatteryStatusData.Now == btData)
                {
                    index = 91;
                }
                else if (BatteryStatusData.Old1 == btData)
                {
                    index = 100;
                }
                else if (BatteryStatusData.Old2 == btData)
                {
                    index = 106;
                }
                else
                {
                    throw new Exception("cannot known type!!");
                }
                if (!this.IsCommandOfCellTmp(GetData(index))) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

                // Cell 2 uses the second byte after the address.
                return ConvertDetailErr(GetData(index), (ushort)GetData(index + 2));
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>詳細エラーデータ欄 主ＦＥＴ温度測定値を取得</summary>
        public string GetDetailErrMainFET(BatteryStatusData btData)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            if (!IsShowErrFlagDetail(btData)) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index;
                if (BatteryStatusData.Now == btData)
                {
                    index = 91;
                }
                else if (BatteryStatusData.Old1 == btData)
                {
                    index = 100;
                }
                else if (BatteryStatusData.Old2 == btData)
                {
                    index = 106;
                }
                else
                {
                    throw new Exception("cannot known type!!");
                }
                if (!this.IsCommandOfFET(GetData(index))) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

                // The main FET uses the first byte after the address. ConvertDetailErr treats code
                // 0x04 as a temperature because it lies within 0x00 to 0x09.
                return ConvertDetailErr(GetData(index), GetData(index + 1));
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }

        }

        /// <summary>詳細エラーデータ欄 副ＦＥＴ温度測定値を取得</summary>
        public string GetDetailErrSubFET(BatteryStatusData btData)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            if (!IsShowErrFlagDetail(btData)) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index;
                if (BatteryStatusData.Now == btData)
                {
                    index = 91;
                }
                else if (BatteryStatusData.Old1 == btData)
                {
                    index = 100;
                }
                else if (BatteryStatusData.Old2 == btData)
                {
                    index = 106;
                }
                else
                {
                    throw new Exception("cannot known type!!");
                }
                if (!this.IsCommandOfFET(GetData(index))) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

                // The sub FET uses the second byte after the address.
                return ConvertDetailErr(GetData(index), GetData(index + 2));
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>詳細エラーデータ欄 累積時分を取得</summary>
        public string GetErrTotalTimes(BatteryStatusData btData)
        {
            if (!Manager.IsConnectBattery) { return ResourceFactory.GetMainFormStringManager().CreateCommon().None; }

            try
            {
                int index;
                if (BatteryStatusData.Now == btData)
                {
                    // Each record's total counter takes two bytes: Now at 121, Old1 at 123 and
                    // Old2 at 125.
                    index = 121;
                }
                else if (BatteryStatusData.Old1 == btData)
                {
                    index = 123;
                }
                else if (BatteryStatusData.Old2 == btData)
                {
                    index = 125;
                }
                else
                {
                    throw new Exception("cannot known type!!");
                }

                byte[] work = new byte[] { GetData(index++), GetData(index) };

                // The count is multiplied by 5, divided by 60 and truncated. Raw 120 gives 10, and
                // raw 13 gives 1 because 65 / 60 is about 1.08.
                return ((uint)(FormatUtil.ByteToUShort(work) * 5.0 / 60.0)).ToString();
            }
            catch
            {
                return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            }
        }

        /// <summary>現在温度を文字列にして返す</summary>
        protected string GetTempratureString(int Temprature)
        {

            // The input is in Celsius. For Fahrenheit it is converted by
            // FormatUtil.CentigradeToFahrenheit, passed through FormatUtil.ToHalfAdjust and always
            // shown with one decimal place; Celsius is shown as a whole number.
            if (this.Manager.AppTemperatureType == TemperatureType.Fahrenheit)
            {
                double tmpF = FormatUtil.CentigradeToFahrenheit(Temprature);
                return ((decimal)(double)FormatUtil.ToHalfAdjust(tmpF, 1)).ToString("0.0");
            }
            return Temprature.ToString();
        }
        #endregion

        #region グラフ遷移関連
        /// <summary>
        /// The graph's X maximum in months, loaded and range-checked by InitGraph.
        /// </summary>
        public int GrTotalMonthsMax { get; set; }

        /// <summary>
        /// The month span of the threshold graph. GrData is sized from it in every-month mode, and
        /// months beyond it are judged by the INI borderline instead.
        /// </summary>
        public int GrTotalMonthsEnd { get; set; }

        /// <summary>
        /// The threshold percentages: one per month from 0 to GrTotalMonthsEnd in every-month mode,
        /// or the start and end values in start-end mode.
        /// </summary>
        public byte[] GrData { get; set; }

        /// <summary>
        /// Chooses how ChkCompensationFromGraph reads GrData: as a per-month table or as the two
        /// ends of a line.
        /// </summary>
        public BatteryGraphMode GrMode { get; set; }
        #endregion

        #region 診断関連
        /// <summary>グラフ設定値より劣化判定</summary>
        public bool? ChkCompensationFromGraph()
        {
            // チェック値がセットされていないと判定できないので、nullを返す
            if (this.Manager == null) { return null; }
            // Returns null rather than false when it cannot judge, so GetDegradationRate can show
            // None instead of Good.
            if (!this.Manager.IsConnectBattery) { return null; }

            // 値取得
            double degradationRate = -1;
            double totalMonth = -1;
            try
            {
                // A failed rate read gives 0 here, not -1, so only a failed month read makes the
                // check below return null.
                degradationRate = GetDegradationRateValue(0);
                totalMonth = this.GetTotalMonthsValue(this.Manager.DiagnosisManager.DignosisCheckTime);
            }
            catch
            {
                degradationRate = -1;
                totalMonth = -1;
            }

            // チェック用の値が不正なら判定できないので、nullを返す
            if (0 > degradationRate || 0 > totalMonth) { return null; }

            // チェック値を参照しておく
            var grData = this.Manager.BatteryControl.GrData;
            var grMode = this.Manager.BatteryControl.GrMode;

            // グラフ値がなかったら、判定できない
            if (grData == null) { return null; }

            try
            {
                // 判定する月数がグラフの範囲を超えていたら、非対象とする
                if (this.GrTotalMonthsEnd < totalMonth) { return false; }


                // 1ヶ月毎判定のときは、1ヶ月単位で判定する
                if (BatteryGraphMode.EveryMonth == grMode)
                {
                    // Months are rounded up to pick the table entry, so 12.3 months uses
                    // GrData[13]. Here totalMonth is at most GrTotalMonthsEnd and the table holds
                    // End+1 entries, so the index fits a table built for the current End. A rate
                    // of 80 against an entry of 75 returns false, meaning not degraded.
                    if (degradationRate >= (this.GrData[(int)Math.Ceiling(totalMonth)]))
                    {
                        return false;
                    }
                    return true;
                }
                // 始終判定のときは、折れ線グラフの式「y=ax+b」に値を当てはめて判定する
                else
                {
                    // The threshold lies on a straight line from GrData[0] at month 0 to GrData[1]
                    // at GrTotalMonthsEnd. With the fallback 95 and 50 and End 30, month 12 gives
                    // (50 - 95) * 12 / 30 + 95 = 77, so a rate of 80 is not degraded. The int cast
                    // truncates toward zero, so 75.5 at month 13 becomes 75.
                    int targetCapacity = (int)(((this.GrData[1] - this.GrData[0]) * totalMonth / this.GrTotalMonthsEnd) + this.GrData[0]);
                    if (degradationRate >= targetCapacity)  // 判定値以上なら劣化なし
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region 以下バッテリの規格は１２までに対応
        /// <summary>バッテリ情報データ コマンド・引数取得</summary>
        /// <param name="cmd">対応するコマンドのタイプ</param>
        /// <returns>送信データ</returns>
        public byte[] CreateCommand(BatteryCommandType cmd)
        {
            byte[] sendData = null;


            // Both frames start with two 0xFF bytes and end with a checksum. The checksum makes
            // the bytes after the 0xFF pair, itself included, sum to 0 modulo 256.
            try
            {
                if (cmd == BatteryCommandType.BatteryVoltageUseRange)
                {
                    //バッテリ使用可能電圧範囲のみ、計算方法が違う
                    sendData = new byte[] { 0xFF, 0xFF, 0x00, 0xC8, 0x00 };
                    // For the voltage range request, 0x00 + 0xC8 = 200 and (-200) & 0xFF = 56
                    // (0x38), so 200 + 56 = 256.
                    sendData[4] = (byte)(-(sendData[2] + sendData[3]) & 0xFF);    //チェックサム
                }
                else
                {
                    //メインで使用するコマンド
                    sendData = new byte[] { 0xFF, 0xFF, 0x01, 0xA0, 0x00, 0x00 };
                    // The enum value of cmd becomes this byte. The cast keeps only its low 8 bits.
                    sendData[4] = (byte)cmd;   //コマンド
                    // For a command byte of 0x05 the sum is 0x01 + 0xA0 + 0x05 = 166, and the
                    // checksum is 90.
                    sendData[5] = (byte)(-(sendData[2] + sendData[3] + sendData[4]) & 0xFF);   //チェックサム
                }
            }
            catch
            {
            }

            return sendData;
        }

        /// <summary>バッテリ情報データ受信データから各データを取得</summary>
        /// <param name="cmd">バッテリ制御コマンドタイプ</param>
        /// <param name="data">受信データ</param>
        /// <returns>
        /// 受信データから取り出したデータ（取得できなかったときはnull）
        /// </returns>
        public byte[] ResultData(BatteryCommandType cmd, byte[] data)
        {
            try
            {
                // For the voltage range reply, bytes 4 to 8 become the five-byte array that
                // SetBatteryVoltageUseRange stores. A shorter reply throws
                // IndexOutOfRangeException, which is caught below, so null is returned.
                if (cmd == BatteryCommandType.BatteryVoltageUseRange)
                {
                    return new byte[] {data[4],        //教習容量(H)
                                       data[5],        //教習容量(L)
                                       data[6],        //設計容量(H)
                                       data[7],        //設計容量(L)
                                       data[8]};       //機種ID
                }
                else if ((cmd == BatteryCommandType.RSOC) ||
                        (cmd == BatteryCommandType.PackNo) ||
                        (cmd == BatteryCommandType.CommunicationVersion))
                {
                    // Replies under 6 bytes give null. Otherwise bytes 4 and 5 are returned, and
                    // Rsoc later shows the second of them.
                    if (data.Length < 6)
                    {
                        return null;
                    }
                    return new byte[] {data[4],        //ＨＨ
                                       data[5]};       //ＬＬ
                }
                else if (cmd == BatteryCommandType.AllData)
                {
                    // For the full data, the array built by FormatUtil.ByteCopy from the reply
                    // becomes the block whose offsets GetData reads.
                    return FormatUtil.ByteCopy(data, 4, 1);
                }
            }
            catch
            {
            }
            // Other command types and any exception give null, which the Set methods treat as no
            // data.
            return null;
        }
        #endregion
    }
}
