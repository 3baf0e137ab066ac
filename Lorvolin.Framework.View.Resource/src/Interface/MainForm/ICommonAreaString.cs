/*
 * Declares the read-only texts of the main form's common area, as returned by
 * IMainFormStringManager.CreateCommonArea. These are labels for motor, battery and control values,
 * a connect-wait message and three component names. Every member is a get-only String, and
 * GetString offers lookup by id. The properties all carry the same doc comment, so only the
 * property name tells the entries apart.
 */
using System;
namespace Lorvolin.Framework.View.Resource.Interface.MainForm {

    /// <summary>文字列</summary>
    /// <remarks>アプリケーションで使用できる文字列</remarks>
    public interface ICommonAreaString : IXMLResource {

        /// <summary>リソースの文字列を取得する</summary>
        /// <remarks>指定された文字列の値を取得する</remarks>
        /// <value>文字列</value>
        String GetString(String id);

        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String NONE {
            // NONE appears with the same name in IActionAreaString and IMachineAreaString.
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String MotorSerialNo {
            // The motor labels cover serial number, unit number, switch-on count, mileage and
            // software version.
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String MotorUnitNo {
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String MotorSwitchOnNumber {
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String MotorMileage {
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String MotorSoftwareVersion {
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String Peripheral {
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String MotorGearRate {
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String BatteryDegradationRate {
            // The battery labels cover degradation rate, limit capacity and pack number.
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String BatteryLimitCapacity {
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String BatteryPackNo {
            get;
        }

        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String ControlSerialNo {
            // The control labels cover serial number and software version.
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String ControlSoftwareVersion {
            get;
        }

        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String ConnectWaitMessage {
            // ConnectWaitMessage is a message rather than a field label, yet it is exposed the
            // same way as the labels.
            get;
        }

        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String Console {
            // Console, Controller and Battery are component names. Battery here is a different
            // member from MainForm.ICommonString.Battery; the two interfaces are separate types,
            // so both can exist side by side.
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String Controller {
            get;
        }
        /// <summary>リソースの文字列を取得する。</summary>
        /// <remarks>リソースの文字列を取得する</remarks>
        /// <value>リソースの文字列。</value>
        String Battery {
            get;
        }
    }
}
