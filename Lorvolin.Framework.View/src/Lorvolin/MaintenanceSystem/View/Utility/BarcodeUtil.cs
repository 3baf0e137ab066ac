/*
 * Turns fixed-length barcode text into bytes and checks its CRC. The text is cut into pieces whose
 * lengths come from a per-layout array, each piece is parsed as hex into one byte, and the last
 * two bytes are taken as a code checked by the function manager against hex text rebuilt from the
 * other bytes. TorqueBarcodUtil and MotorBarcodUtil supply 22 and 15 character layouts and, after
 * the base has parsed and checked the text, split the bytes into a date, a serial number, further
 * fields and the CRC.
 */
using System;
using Lorvolin.Framework.View.Implement.Main;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// バーコードクラス
    /// </summary>
    public class BarcodeUtil
    {
        #region プロパティ

        /// <summary>
        /// バーコード全体文字列長
        /// </summary>
        public int BarcodeTextLength { get; private set; }

        /// <summary>
        /// バーコード構成文字列長
        /// </summary>
        public int[] BarcodeMemoryLength { get; private set; }

        /// <summary>
        /// 取得データ
        /// </summary>
        public byte[] Value { get; private set; }

        #endregion

        #region インターフェース
        public BarcodeUtil(int textLength, int[] memLength)
        {
            BarcodeTextLength = textLength;
            BarcodeMemoryLength = memLength;
            Value = null;
        }

        /// <summary>
        /// バーコードデータを登録する。
        /// </summary>
        /// <param name="text">バーコードデータ文字列</param>
        /// <returns>成否</returns>
        public virtual bool SetBarcode(FunctionManager manager, string text)
        {
            // Null or wrong-length text is rejected before Value is touched, so Value keeps its
            // earlier content.
            if (text == null || text.Length != BarcodeTextLength)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Barcode LengthError");
                return false;
            }

            try 
            {
                Value = new byte[BarcodeMemoryLength.Length];
                int index = 0;
                for (int no = 0; no < BarcodeMemoryLength.Length; no++)
                {
                    int len = BarcodeMemoryLength[no];
                    // Pieces are taken back to back; the layout lengths must add up to
                    // BarcodeTextLength, which holds for both layouts here (22 and 15).
                    string data = text.Substring(index, len);

                    // X,Y,Zは変換対応
                    if (string.Compare(data, "X", true) == 0)
                    {
                        // Only a whole single-character piece equal to X, Y or Z in either case
                        // becomes A, B or C, values 10, 11 or 12; an X inside a two-character
                        // piece stays and fails the hex parse.
                        data = "A";
                    }
                    else if (string.Compare(data, "Y", true) == 0)
                    {
                        data = "B";
                    }
                    else if (string.Compare(data, "Z", true) == 0)
                    {
                        data = "C";
                    }

                    index += len;
                    // Example: piece "1A" gives 26 and a one-character piece "C" gives 12; a
                    // non-hex piece throws, and the catch clears Value and returns false.
                    Value[no] = Convert.ToByte(data, 16);
                }
            }
            catch
            {
                Value = null;
                return false;
            }

            // The return now depends on the CRC check, while Value stays filled even when that
            // check fails.
            return IsCrcData(manager);
        }

        public virtual bool IsCrcData(FunctionManager manager)
        {
            byte[] data = Value;
            if (data == null)
            {
                return false;
            }

            bool ret = true;
            try
            {
                // コード
                byte[] code = new byte[2];
                // The last two bytes hold the CRC; for the 12-byte torque layout they are bytes 10
                // and 11.
                int codeIndex = data.Length - 2;
                Buffer.BlockCopy(data, codeIndex, code, 0, 2);

                // 計算
                int index = 0;
                int orgLength = 0;
                // orgLength sums every piece length except the last two, e.g. 22 minus 4 gives 18
                // characters for the torque layout.
                for (int no = 0; no < BarcodeMemoryLength.Length - 2; no++)
                {
                    orgLength += BarcodeMemoryLength[no];
                }

                // 文字列配列データ作成
                byte[] orgData = new byte[orgLength];
                for (int no = 0; no < codeIndex; no++)
                {
                    int len = BarcodeMemoryLength[no];

                    // Each byte is turned back into its uppercase hex digits as ASCII codes, one
                    // digit for one-character pieces and two for the others, so byte 0x05 from
                    // piece "05" gives the codes for '0' and '5'; this rebuilds the text with X,
                    // Y, Z shown as A, B, C.
                    if (len > 1) 
                    {                      
                        orgData[index++] = Convert.ToByte(String.Format("{0:X}", data[no] >> 4)[0]);
                        orgData[index++] = Convert.ToByte(String.Format("{0:X}", data[no] & 0xF)[0]);
                    }
                    else
                    {                        
                        orgData[index++] = Convert.ToByte(String.Format("{0:X}", data[no])[0]);
                    }
                }

                // The rebuilt text and the two code bytes go to FunctionManager.IsCrcCheck, which
                // decides the result.
                ret = manager.IsCrcCheck(orgData, code);

                if (!ret)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, String.Format("Barcode CrcError:USER={0:X2}{1:X2} ORG={2:X2}{3:X2}", orgData[0], orgData[1], code[0], code[1]));
                }
            }
            catch
            {
            }

            return ret;
        }
        #endregion

        #region プロテクテッド
        protected int ConvertByteToInt(byte hi, byte low)
        {
            return Convert.ToInt32(Convert.ToString((hi << 1) | low, 16), 16);
        }

        protected int ConvertByteToInt(byte hi)
        {
            // Round-trips the byte through hex text, so the result equals the byte's value, e.g.
            // 0x15 gives 21.
            return Convert.ToInt32(Convert.ToString(hi, 16), 16);
        }
        #endregion
    }

    /// <summary>
    /// トルク用バーコードクラス
    /// </summary>
    public class TorqueBarcodUtil : BarcodeUtil
    {
        #region 定数
        public const int BARCODE_LENGTH = 22;

        #endregion
        #region プロパティ

        public DateTime Date { get; private set; }

        public int Serial { get; private set; }

        public int Ad0kg{ get; private set; }

        public int Ad15kg{ get; private set; }

        public int Ad25kg{ get; private set; }

        public int Ad40kg { get; private set; }

        public int SensorType { get; private set; }

        public int BarcodeCrc { get; private set; }

        #endregion

        #region インターフェース
        /// <summary>
        /// Twelve pieces adding up to BARCODE_LENGTH: bytes 0 to 2 hold the date, 3 and 4 the
        /// serial, 5 to 8 the Ad fields, 9 the sensor type, and 10 and 11 the CRC.
        /// </summary>
        public TorqueBarcodUtil()
            :base(BARCODE_LENGTH, new int[] {2, 1, 2,2,2,2,2,2,2,1,2,2})
        {
        }

        public override bool SetBarcode(FunctionManager manager,string text)
        {
            if (!base.SetBarcode(manager,text))
            {
                return false;
            }

            try
            {
                // Fields are read as parsed hex, so day text "0A" gives 10 and a month character
                // "C" gives 12; the year is 2000 plus its byte. An impossible day or month makes
                // DateTime throw, and the method returns false while Value stays set.
                int day = ConvertByteToInt(Value[0]);
                int month = ConvertByteToInt(Value[1]);
                int year = 2000 + ConvertByteToInt(Value[2]);
                this.Date = new DateTime(year, month, day, 0, 0, 0);
                // Serial joins two bytes high byte first, e.g. 0x12 and 0x34 give 4660.
                this.Serial = Value[3] << 8 | Value[4];
                this.Ad0kg = ConvertByteToInt(Value[5]);
                this.Ad15kg = ConvertByteToInt(Value[6]);
                this.Ad25kg = ConvertByteToInt(Value[7]);
                this.Ad40kg = ConvertByteToInt(Value[8]);
                this.SensorType = ConvertByteToInt(Value[9]);
                this.BarcodeCrc = Value[10] << 8 | Value[11];
            }
            catch
            {
                return false;
            }

            return true;
        }
        #endregion
    }

    /// <summary>
    /// モーター用バーコードクラス
    /// </summary>
    public class MotorBarcodUtil : BarcodeUtil
    {
        #region 定数
        public const int BARCODE_LENGTH = 15;

        #endregion
        #region プロパティ

        public DateTime Date { get; private set; }

        public int Serial { get; private set; }

        public int SensorType { get; private set; }

        public int BarcodeCrc { get; private set; }

        #endregion

        #region インターフェース
        /// <summary>
        /// Eight pieces adding up to 15 characters: date in bytes 0 to 2, serial in 3 and 4, sensor
        /// type in 5, CRC in 6 and 7.
        /// </summary>
        public MotorBarcodUtil()
            : base(BARCODE_LENGTH, new int[] {2, 1, 2,2,2,2,2,2})
        {
        }

        public override bool SetBarcode(FunctionManager manager,string text)
        {
            if (!base.SetBarcode(manager,text))
            {
                return false;
            }

            try
            {
                int day = ConvertByteToInt(Value[0]);
                int month = ConvertByteToInt(Value[1]);
                int year = 2000 + ConvertByteToInt(Value[2]);
                this.Date = new DateTime(year, month, day, 0, 0, 0);
                this.Serial = Value[3] << 8 | Value[4];
                this.SensorType = ConvertByteToInt(Value[5]);
                this.BarcodeCrc = Value[6] << 8 | Value[7];
            }
            catch
            {
                return false;
            }

            return true;
        }
        #endregion
    }

}
