/*
 * Supplies unit labels for displayed measurements such as counts, distance, speed, torque, time,
 * temperature, current, capacity and voltage, from MainForm\UnitString.xml. The constructor opens
 * one XMLResourceReader, and every member forwards to its GetString with "MainForm", "Unit",
 * "Generic" and a key. Values are looked up on each access and never kept in this class.
 * MainFormStringManager gives out one instance per manager through CreateUnit.
 */
namespace Lorvolin.Framework.View.Resource.Implement.MainForm
{
    using Lorvolin.Framework.View.Resource.Interface.MainForm;

    /// <summary>
    /// [SharedId]
    /// </summary>
    internal class UnitString : IUnitString
    {
        /// <summary>
        ///  XML資源読み取りのインスタンス。
        /// </summary>
        private XMLResourceReader _xmlResourceReader;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public UnitString()
        {
            // XML資源読み取りのインスタンスを生成
            this._xmlResourceReader = new XMLResourceReader(@"MainForm\UnitString.xml");
        }

        /// <summary>
        /// 資源取得
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>資源値</returns>
        public string GetString(string id)
        {
            // Looks up any key in the unit section. Each named property below calls the same
            // reader with a literal key, so both routes reach the same entries.
            return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", id);
        }

        /// <summary>
        /// なし
        /// </summary>
        public string NONE
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "NONE");
            }
        }

        /// <summary>
        /// 無し
        /// </summary>
        public string Nothing
        {
            get
            {
                // Nothing and NONE are separate keys in this section. Which one a caller reads
                // decides which placeholder text appears.
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Nothing");
            }
        }

        /// <summary>
        /// 回
        /// </summary>
        public string Times
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Times");
            }
        }

        /// <summary>
        /// ｋｍ
        /// </summary>
        public string Km
        {
            get
            {
                // Metric and imperial units are separate entries, for example Km and Mile,
                // KmPerHour and Mph, Temperature and TemperatureF. This class does no conversion
                // and only returns label text.
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Km");
            }
        }

        /// <summary>
        /// M
        /// </summary>
        public string M
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "M");
            }
        }

        /// <summary>
        /// ％
        /// </summary>
        public string Percent
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Percent");
            }
        }

        /// <summary>
        /// ｋｍ/ｈ
        /// </summary>
        public string KmPerHour
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "KmPerHour");
            }
        }

        /// <summary>
        /// トルク
        /// </summary>
        public string Torque
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Torque ");
            }
        }

        /// <summary>
        /// ｍｓ
        /// </summary>
        public string Ms
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Ms");
            }
        }

        /// <summary>
        /// ｍｍ
        /// </summary>
        public string Mm
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Mm");
            }
        }

        /// <summary>
        /// 温度摂氏
        /// </summary>
        public string Temperature
        {
            get
            {
                // The Celsius label; TemperatureF holds the Fahrenheit one. Choosing between them
                // is the caller's job, since this class holds no unit-system setting.
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Temperature");
            }
        }

        /// <summary>
        /// 温度華氏
        /// </summary>
        public string TemperatureF
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "TemperatureF");
            }
        }

        /// <summary>
        /// ｍＡｈ
        /// </summary>
        public string MAh
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "MAh");
            }
        }

        /// <summary>
        /// ｍＶ
        /// </summary>
        public string MV
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "MV");
            }
        }

        /// <summary>
        /// ヶ月
        /// </summary>
        public string Months
        {
            get
            {
                // Returned as stored. Any number shown with it, and any plural handling, comes
                // from the caller.
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Months");
            }
        }

        /// <summary>
        /// Hour, Second and Minute carry no summaries but follow the same lookup. Each uses a key
        /// equal to its property name.
        /// </summary>
        public string Hour
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Hour");
            }
        }

        public string Second
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Second");
            }
        }

        public string Minute
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Minute");
            }
        }

        /// <summary>
        /// Mile and Mph are the imperial counterparts of Km and KmPerHour. They are read from their
        /// own keys, and nothing converts between the two.
        /// </summary>
        public string Mile
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Mile");
            }
        }

        public string Mph
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Mph");
            }
        }

        public string MA
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "MA");
            }
        }

        public string Rpm
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Rpm");
            }
        }

        public string MWh
        {
            get
            {
                // Read from its own key like every other unit. No value formatting is applied
                // here.
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "MWh");
            }
        }

        /// <summary>
        /// Adding a unit means a new property with its key here and a matching entry in
        /// UnitString.xml. Nothing enumerates the keys automatically.
        /// </summary>
        public string Nm
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "Unit", "Generic", "Nm");
            }
        }
    }
}
