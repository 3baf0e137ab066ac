/*
 * Supplies the display strings for the machine area of the main form from one XML file in the
 * folder of the current application language. The constructor builds one XMLResourceReader, which
 * loads every entry of the file into memory. After that, each property and GetString(id) is only a
 * dictionary lookup on that reader. The reader's four-argument GetString matches on the id alone,
 * so the three fixed arguments sent with every key do not narrow the search, and a key absent from
 * the file yields an empty string.
 */
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Resource.Implement.MainForm {
    /// <summary>
    /// MachineArea相關的字串取得類別
    /// </summary>
    class MachineAreaString : IMachineAreaString, IXMLResource {

        /// <summary>
        /// A missing or unreadable file makes the reader's constructor throw, so no instance
        /// is made with an empty table.
        /// </summary>
        private XMLResourceReader _xmlResourceReader;

        /// <summary>
        /// 建構子
        /// </summary>
        public MachineAreaString() {
            // The relative name is joined to the language folder that the reader picks from the
            // application LCID, so with LCID 1041 the file read is the assembly folder plus
            // Resource\ja\MainForm\MachineAreaString.xml. The language is read only here, so this
            // instance keeps it for its whole life.
            _xmlResourceReader = new XMLResourceReader(@"MainForm\MachineAreaString.xml");
        }

        /// <summary>
        /// Reaches keys that have no property of their own. The id must match an id attribute in
        /// the file exactly, including case, an unknown id returns an empty string, and a null id
        /// makes the dictionary throw ArgumentNullException.
        /// </summary>
        public string GetString(string id) {
            // Changing "MainForm", "MachineArea" or "Generic" does not change which entry is
            // found, because the reader matches on id only.
            return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", id);
        }

        /// <summary>
        /// Each property reads the dictionary again on every access rather than caching, which is
        /// only a hash lookup since the file was parsed once in the constructor. The text returned
        /// is the decrypted, unescaped form stored there.
        /// </summary>
        public string NONE {
            // The string literal is the key, not the property name. Renaming a property changes
            // nothing at run time, but an edited literal must match an id in every language file,
            // or the property quietly returns an empty string.
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "NONE"); }
        }

        /// <summary>
        /// All keys here share one table with every other id in MachineAreaString.xml, because the
        /// reader keeps a single id table per file; when two elements share an id, the later one's
        /// text is the one returned.
        /// </summary>
        public string MachineComputer {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "MachineComputer"); }
        }

        public string MachineControl {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "MachineControl"); }
        }

        public string MachineMotor {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "MachineMotor"); }
        }

        public string MachineBattery {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "MachineBattery"); }
        }

        /// <summary>
        /// The Line and Disconnect keys come in pairs for computer to control, control to motor and
        /// motor to battery; each is a separate entry, so a file that defines only one of a pair
        /// leaves the other empty.
        /// </summary>
        public string ComputerToControlLine {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "ComputerToControlLine"); }
        }

        public string ComputerToControlDisconnect {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "ComputerToControlDisconnect"); }
        }

        public string ControlToMotorLine {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "ControlToMotorLine"); }
        }

        public string ControlToMotorDisconnect {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "ControlToMotorDisconnect"); }
        }

        public string MotorToBatteryLine {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "MotorToBatteryLine"); }
        }

        public string MotorToBatteryDisconnect {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "MotorToBatteryDisconnect"); }
        }

        /// <summary>
        /// The lookup compares characters exactly, so the XML ids must spell Dignosis as these
        /// literals do for the entries to resolve.
        /// </summary>
        public string DignosisNormal {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisNormal"); }
        }

        public string DignosisAbnormalities {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisAbnormalities"); }
        }

        public string DignosisStatusLabel {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisStatusLabel"); }
        }

        public string DignosisCompensationLabel {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCompensationLabel"); }
        }

        /// <summary>
        /// DignosisCustomerName0 through DignosisCustomerName30 are 31 separate keys with the index
        /// written into each literal. A caller that has a number can build the id and pass it to
        /// GetString(id) instead.
        /// </summary>
        public string DignosisCustomerName0 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName0"); }
        }

        public string DignosisCustomerName1 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName1"); }
        }

        public string DignosisCustomerName2 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName2"); }
        }

        public string DignosisCustomerName3 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName3"); }
        }

        public string DignosisCustomerName4 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName4"); }
        }

        public string DignosisCustomerName5 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName5"); }
        }

        public string DignosisCustomerName6 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName6"); }
        }

        public string DignosisCustomerName7 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName7"); }
        }

        public string DignosisCustomerName8 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName8"); }
        }

        public string DignosisCustomerName9 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName9"); }
        }

        public string DignosisCustomerName10 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName10"); }
        }

        public string DignosisCustomerName11 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName11"); }
        }

        public string DignosisCustomerName12 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName12"); }
        }

        public string DignosisCustomerName13 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName13"); }
        }

        public string DignosisCustomerName14 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName14"); }
        }

        public string DignosisCustomerName15 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName15"); }
        }

        public string DignosisCustomerName16 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName16"); }
        }

        public string DignosisCustomerName17 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName17"); }
        }

        public string DignosisCustomerName18 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName18"); }
        }

        public string DignosisCustomerName19 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName19"); }
        }

        public string DignosisCustomerName20 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName20"); }
        }

        public string DignosisCustomerName21 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName21"); }
        }

        public string DignosisCustomerName22 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName22"); }
        }

        public string DignosisCustomerName23 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName23"); }
        }

        public string DignosisCustomerName24 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName24"); }
        }

        public string DignosisCustomerName25 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName25"); }
        }

        public string DignosisCustomerName26 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName26"); }
        }

        public string DignosisCustomerName27 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName27"); }
        }

        public string DignosisCustomerName28 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName28"); }
        }

        public string DignosisCustomerName29 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName29"); }
        }

        /// <summary>
        /// Last of the numbered keys. Another index needs a new property and an entry with that id
        /// in every language file, or GetString(id) alone.
        /// </summary>
        public string DignosisCustomerName30 {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "DignosisCustomerName30"); }
        }


        /// <summary>
        /// These three keys are read like the rest; entries are found by id, so their place in the
        /// class or in the file has no effect on lookup.
        /// </summary>
        public string MachineMotorController {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "MachineMotorController"); }
        }

        public string MachineMotorTorque {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "MachineMotorTorque"); }
        }

        public string MachineMotorActuator {
            get { return _xmlResourceReader.GetString("MainForm", "MachineArea", "Generic", "MachineMotorActuator"); }
        }


    }
}
