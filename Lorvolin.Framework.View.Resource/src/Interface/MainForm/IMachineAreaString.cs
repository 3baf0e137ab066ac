/*
 * Declares the read-only texts for the machine area. These cover the names of the computer,
 * control, motor and battery, connected and disconnected texts for each link between them,
 * diagnosis status words and labels, and one customer-facing name for each diagnosis number from 0
 * to 30. IMainFormStringManager.CreateMachineArea returns this type. Every member is a get-only
 * String, and GetString offers lookup by id.
 */
using System;

namespace Lorvolin.Framework.View.Resource.Interface.MainForm {

    /// <summary>文字列</summary>
    /// <remarks>アプリケーションで使用できる文字列</remarks>
    public interface IMachineAreaString : IXMLResource {

        /// <summary>リソースの文字列を取得する</summary>
        /// <remarks>指定された文字列の値を取得する</remarks>
        /// <value>文字列</value>
        String GetString(String id);

        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String NONE {
            // NONE also appears, with the same name, in IActionAreaString and ICommonAreaString.
            get;
        }

        /// <summary>コンピュータの文字列。</summary>
        String MachineComputer {
            // The four machine names, computer, control, motor and battery, match the nodes that
            // the link texts below connect.
            get;
        }

        /// <summary>コントロールの文字列。</summary>
        String MachineControl {
            get;
        }

        /// <summary>モーターの文字列。</summary>
        String MachineMotor {
            get;
        }

        /// <summary>バッテリーの文字列。</summary>
        String MachineBattery {
            // MachineBattery is a different member from the Battery entries in ICommonString and
            // ICommonAreaString; each interface keeps its own text.
            get;
        }

        /// <summary>接続された線の文字列。</summary>
        String ComputerToControlLine {
            // Links come in Line and Disconnect pairs along the chain computer to control, control
            // to motor, and motor to battery: three links and six texts.
            get;
        }

        /// <summary>未接続の線の文字列。</summary>
        String ComputerToControlDisconnect {
            get;
        }

        /// <summary>接続された線の文字列。</summary>
        String ControlToMotorLine {
            get;
        }

        /// <summary>未接続の線の文字列。</summary>
        String ControlToMotorDisconnect {
            get;
        }

        /// <summary>接続された線の文字列。</summary>
        String MotorToBatteryLine {
            get;
        }

        /// <summary>未接続の線の文字列。</summary>
        String MotorToBatteryDisconnect {
            get;
        }

        /// <summary>正常の文字列。</summary>
        String DignosisNormal {
            // These are the normal and abnormality texts for the diagnosis result.
            get;
        }

        /// <summary>故障検知の文字列。</summary>
        String DignosisAbnormalities {
            get;
        }

        /// <summary>ステータスの文字列。</summary>
        String DignosisStatusLabel {
            // These are the label texts for the status and compensation fields.
            get;
        }

        /// <summary>診断補正の文字列。</summary>
        String DignosisCompensationLabel {
            get;
        }

        /// <summary>正常の文字列。</summary>
        String DignosisCustomerName0 {
            // DignosisCustomerName0 is the normal text, and 1 to 30 are error texts. They are 31
            // separate properties, not an indexer. Mapping a number to its text therefore needs a
            // switch or GetString, and adding a number means adding a new member to every
            // implementation.
            get;
        }

        /// <summary>エラー1の文字列。</summary>
        String DignosisCustomerName1 {
            get;
        }

        /// <summary>エラー2の文字列。</summary>
        String DignosisCustomerName2 {
            get;
        }

        /// <summary>エラー3の文字列。</summary>
        String DignosisCustomerName3 {
            get;
        }

        /// <summary>エラー4の文字列。</summary>
        String DignosisCustomerName4 {
            get;
        }

        /// <summary>エラー5の文字列。</summary>
        String DignosisCustomerName5 {
            get;
        }

        /// <summary>エラー6の文字列。</summary>
        String DignosisCustomerName6 {
            get;
        }

        /// <summary>エラー7の文字列。</summary>
        String DignosisCustomerName7 {
            get;
        }

        /// <summary>エラー8の文字列。</summary>
        String DignosisCustomerName8 {
            get;
        }

        /// <summary>エラー9の文字列。</summary>
        String DignosisCustomerName9 {
            get;
        }

        /// <summary>エラー10の文字列。</summary>
        String DignosisCustomerName10 {
            get;
        }

        /// <summary>エラー11の文字列。</summary>
        String DignosisCustomerName11 {
            get;
        }

        /// <summary>エラー12の文字列。</summary>
        String DignosisCustomerName12 {
            get;
        }

        /// <summary>エラー13の文字列。</summary>
        String DignosisCustomerName13 {
            get;
        }

        /// <summary>エラー14の文字列。</summary>
        String DignosisCustomerName14 {
            get;
        }

        /// <summary>エラー15の文字列。</summary>
        String DignosisCustomerName15 {
            // The numbering has no gaps; for example, number 15 maps to DignosisCustomerName15,
            // whose doc comment labels it error 15.
            get;
        }

        /// <summary>エラー16の文字列。</summary>
        String DignosisCustomerName16 {
            get;
        }

        /// <summary>エラー17の文字列。</summary>
        String DignosisCustomerName17 {
            get;
        }

        /// <summary>エラー18の文字列。</summary>
        String DignosisCustomerName18 {
            get;
        }

        /// <summary>エラー19の文字列。</summary>
        String DignosisCustomerName19 {
            get;
        }

        /// <summary>エラー20の文字列。</summary>
        String DignosisCustomerName20 {
            get;
        }

        /// <summary>エラー21の文字列。</summary>
        String DignosisCustomerName21 {
            get;
        }

        /// <summary>エラー22の文字列。</summary>
        String DignosisCustomerName22 {
            get;
        }

        /// <summary>エラー23の文字列。</summary>
        String DignosisCustomerName23 {
            get;
        }

        /// <summary>エラー24の文字列。</summary>
        String DignosisCustomerName24 {
            get;
        }

        /// <summary>エラー25の文字列。</summary>
        String DignosisCustomerName25 {
            get;
        }

        /// <summary>エラー26の文字列。</summary>
        String DignosisCustomerName26 {
            get;
        }

        /// <summary>エラー27の文字列。</summary>
        String DignosisCustomerName27 {
            get;
        }

        /// <summary>エラー28の文字列。</summary>
        String DignosisCustomerName28 {
            get;
        }

        /// <summary>エラー29の文字列。</summary>
        String DignosisCustomerName29 {
            get;
        }

        /// <summary>エラー30の文字列。</summary>
        String DignosisCustomerName30 {
            // DignosisCustomerName30 is the highest number declared, so a number above 30 has no
            // typed member here.
            get;
        }

        /// <summary>モーターコントローラの文字列。</summary>
        String MachineMotorController
        {
            // MachineMotorController, MachineMotorTorque and MachineMotorActuator are
            // motor-related names declared after the diagnosis entries.
            get;
        }

        /// <summary>モータートルクの文字列。</summary>
        String MachineMotorTorque
        {
            get;
        }

        /// <summary>アクチュエータの文字列。</summary>
        String MachineMotorActuator
        {
            get;
        }
    }
}
