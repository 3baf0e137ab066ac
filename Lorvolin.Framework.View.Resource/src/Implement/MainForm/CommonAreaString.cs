/*
 * Supplies the labels of the main form's common area, such as serial and unit numbers, counters,
 * software versions and battery figures, from MainForm\CommonAreaString.xml. The constructor opens
 * one XMLResourceReader and keeps it for the object's lifetime. Every member forwards to that
 * reader with the fixed arguments "MainForm", "CommonArea", "Generic" and a key. Each property
 * read triggers a new lookup, since no value is stored here. MainFormStringManager creates at most
 * one instance per manager through CreateCommonArea.
 */
namespace Lorvolin.Framework.View.Resource.Implement.MainForm
{
    using Lorvolin.Framework.View.Resource.Interface.MainForm;

    /// <summary>
    /// [SharedId]
    /// </summary>
    internal class CommonAreaString : ICommonAreaString
    {
        /// <summary>
        ///  XML資源読み取りのインスタンス。
        /// </summary>
        private XMLResourceReader _xmlResourceReader;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CommonAreaString()
        {
            // XML資源読み取りのインスタンスを生成
            this._xmlResourceReader = new XMLResourceReader(@"MainForm\CommonAreaString.xml");
        }

        /// <summary>
        /// 資源取得
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>資源値</returns>
        public string GetString(string id)
        {
            // Accepts any key of this section. The properties below call the same reader with a
            // literal key, so GetString("Battery") and Battery return the same text.
            return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", id);
        }

        /// <summary>
        /// なし
        /// </summary>
        public string NONE
        {
            get
            {
                // This class always passes its own section arguments, so this NONE is a different
                // entry from the NONE in UnitString or the None in MainForm\CommonString.xml.
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "NONE");
            }
        }

        /// <summary>
        /// 製造№モータ
        /// </summary>
        public string MotorSerialNo
        {
            get
            {
                // Motor and control identifiers use separate keys (MotorSerialNo and
                // ControlSerialNo), so the two labels can be worded differently in the XML file.
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "MotorSerialNo");
            }
        }

        /// <summary>
        /// ユニット番号
        /// </summary>
        public string MotorUnitNo
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "MotorUnitNo");
            }
        }

        /// <summary>
        /// 使用回数カウンタ
        /// </summary>
        public string MotorSwitchOnNumber
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "MotorSwitchOnNumber");
            }
        }

        /// <summary>
        /// モータ走行距離
        /// </summary>
        public string MotorMileage
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "MotorMileage");
            }
        }

        /// <summary>
        /// ソフトバージョン（モータ）
        /// </summary>
        public string MotorSoftwareVersion
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "MotorSoftwareVersion");
            }
        }

        public string Peripheral
        {
            get
            {
                // Reads the entry keyed Peripheral in the same section and returns it as stored.
                // It follows the same pattern as its documented neighbours.
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "Peripheral");
            }
        }

        /// <summary>
        /// モータギア比
        /// </summary>
        public string MotorGearRate
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "MotorGearRate");
            }
        }

        /// <summary>
        /// バッテリー劣化度
        /// </summary>
        public string BatteryDegradationRate
        {
            get
            {
                // Returns label text only. No value or unit is attached to it here.
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "BatteryDegradationRate");
            }
        }

        /// <summary>
        /// バッテリー限界容量
        /// </summary>
        public string BatteryLimitCapacity
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "BatteryLimitCapacity");
            }
        }

        /// <summary>
        /// バッテリーパック№
        /// </summary>
        public string BatteryPackNo
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "BatteryPackNo");
            }
        }

        /// <summary>
        /// 製造№コントロール
        /// </summary>
        public string ControlSerialNo
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "ControlSerialNo");
            }
        }

        /// <summary>
        /// ソフトバージョン（コントロール）
        /// </summary>
        public string ControlSoftwareVersion
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "ControlSoftwareVersion");
            }
        }

        /// <summary>
        /// 接続待ち
        /// </summary>
        public string ConnectWaitMessage
        {
            get
            {
                // This is a full message rather than a short label, but it is looked up the same
                // way. The caller shows whatever text the XML entry holds.
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "ConnectWaitMessage");
            }
        }

        /// <summary>
        /// コンソール
        /// </summary>
        public string Console
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "Console");
            }
        }

        /// <summary>
        /// コントローラー
        /// </summary>
        public string Controller
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "Controller");
            }
        }

        /// <summary>
        /// バッテリー
        /// </summary>
        public string Battery
        {
            get
            {
                // A Battery key also exists in MainForm\CommonString.xml. The two are separate
                // entries read from different files and sections, so their texts may differ.
                return this._xmlResourceReader.GetString("MainForm", "CommonArea", "Generic", "Battery");
            }
        }
    }
}
