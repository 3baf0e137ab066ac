/*
 * Serves menu captions and tool tip texts for the main form's action area from one resource file.
 * The constructor opens the reader once. GetString(id) and every property then look up a key under
 * MainForm/ActionArea/Generic, and each property simply fixes the id to a literal. No value is
 * cached, so every get performs a fresh lookup through the shared reader.
 */
using System;
using System.Text;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Resource.Implement.MainForm
{
	/// <summary>
	/// <br>Note        : Implemented class of IActionAreaString(Action Area Message)</br>
	/// </summary>
	internal  class ActionAreaString : IActionAreaString
	{
		/// <summary>
		/// Created once by the constructor and shared by GetString and all properties; it is never
		/// reassigned, so every lookup goes to ActionAreaString.xml.
		/// </summary>
		private XMLResourceReader _xmlResourceReader;

		/// <summary>
		/// Class constructor
		/// </summary>
		public ActionAreaString()
		{
			// Read XML resource file
			this._xmlResourceReader = new XMLResourceReader("MainForm\\ActionAreaString.xml");
		}

        /// <summary>
        /// Get the message string through the ID
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>message string</returns>
        public string GetString(string id)
        {
            // Only the last key segment varies, so GetString("MenuFile") reads the same entry as
            // the MenuFile property. The id is passed on unchecked, and what an unknown id returns
            // is decided by XMLResourceReader.
            return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", id);
        }


        /// <summary>
        /// Key "NONE" is all upper case, unlike the Pascal-case keys below, and it is looked up
        /// exactly as written.
        /// </summary>
        public string NONE
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "NONE");
            }
        }
        /// <summary>
        /// Menu captions start here. Each property's key literal equals its own name, so adding a
        /// caption means adding a property and a matching entry in the resource file.
        /// </summary>
        public string MenuFile
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuFile");
            }
        }
        /// <summary>
        /// The text is not trimmed or checked here; whatever the reader yields reaches the caller
        /// unchanged.
        /// </summary>
        public string MenuLogLoad
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuLogLoad");
            }
        }
        public string MenuLogSave
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuLogSave");
            }
        }
        /// <summary>
        /// Each get repeats the lookup, so a caller that needs this text many times can keep it in
        /// a local variable instead.
        /// </summary>
        public string MenuApplicationExit
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuApplicationExit");
            }
        }
        public string MenuOutput
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuOutput");
            }
        }
        public string MenuPrint
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuPrint");
            }
        }
        public string MenuMail
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuMail");
            }
        }
        public string MenuWrite
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuWrite");
            }
        }
        /// <summary>
        /// MenuFirmUpdate, MenuFirmUpdateMotor and MenuFirmUpdateSwitch read three separate keys;
        /// none is built from another, so each needs its own resource entry.
        /// </summary>
        public string MenuFirmUpdate
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuFirmUpdate");
            }
        }
        public string MenuFirmUpdateMotor
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuFirmUpdateMotor");
            }
        }
        public string MenuFirmUpdateSwitch
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuFirmUpdateSwitch");
            }
        }
        public string MenuParameterUpdate
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuParameterUpdate");
            }
        }
        /// <summary>
        /// The Motor suffix is part of the key string, not a separate section; the lookup path is
        /// the same as for MenuParameterUpdate except for this last segment.
        /// </summary>
        public string MenuParameterUpdateMotor
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuParameterUpdateMotor");
            }
        }
        public string MenuConnect
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuConnect");
            }
        }
        public string MenuReload
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuReload");
            }
        }
        public string MenuInitialize
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuInitialize");
            }
        }
        /// <summary>
        /// Captions for the tool, setting and help entries follow the same pattern. Only the
        /// literal differs, and it must be changed together with the resource file.
        /// </summary>
        public string MenuTool
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuTool");
            }
        }
        public string MenuSystemCheck
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuSystemCheck");
            }
        }
        public string MenuJudgement
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuJudgement");
            }
        }
        public string MenuSetting
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuSetting");
            }
        }
        public string MenuHelp
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuHelp");
            }
        }
        public string MenuVersionInfo
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuVersionInfo");
            }
        }
        public string MenuCustomerSupport
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuCustomerSupport");
            }
        }
        /// <summary>
        /// Tool tip texts start here and use the same Generic section as the menu captions, so a
        /// key name must be unique across both groups.
        /// </summary>
        public string ToolTipReload
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipReload");
            }
        }
        public string ToolTipSetting
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipSetting");
            }
        }
        public string ToolTipInitialize
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipInitialize");
            }
        }
        public string ToolTipLogLoad
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipLogLoad");
            }
        }
        public string ToolTipLogSave
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipLogSave");
            }
        }
        public string ToolTipMail
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMail");
            }
        }
        public string ToolTipPrint
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipPrint");
            }
        }
        /// <summary>
        /// Tool tips for motor and control actions follow. The Motor or Control part of a name is
        /// only part of the key, not a level of its own.
        /// </summary>
        public string ToolTipMotorPeripheralLengthWrite
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorPeripheralLengthWrite");
            }
        }
        public string ToolTipMotorParameterWrite
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorParameterWrite");
            }
        }
        public string ToolTipMotorSoftwareUpdate
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorSoftwareUpdate");
            }
        }
        public string ToolTipMotorAttestationCancel
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorAttestationCancel");
            }
        }
        public string ToolTipControlSwitchLogSave
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipControlSwitchLogSave");
            }
        }
        /// <summary>
        /// ToolTipControlCreateParameterWrite and ToolTipControlUserParameterWrite differ only in
        /// the middle of the key, so each resolves to its own entry.
        /// </summary>
        public string ToolTipControlCreateParameterWrite
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipControlCreateParameterWrite");
            }
        }
        public string ToolTipControlUserParameterWrite
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipControlUserParameterWrite");
            }
        }
        public string ToolTipControlRest
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipControlRest");
            }
        }
        public string ToolTipControlClear
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipControlClear");
            }
        }
        public string ToolTipControlInitialize
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipControlInitialize");
            }
        }
        public string ToolTipControlSoftwareUpdate
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipControlSoftwareUpdate");
            }
        }
        public string ToolTipBatteryLedCheck
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipBatteryLedCheck");
            }
        }
        /// <summary>
        /// A menu caption placed among the tool tips. Member order has no effect, since each
        /// property reads only its own key.
        /// </summary>
        public string MenuMotorAttestationCancel
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuMotorAttestationCancel");
            }
        }
        public string ToolTipMotorParameterRead
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorParameterRead");
            }
        }
        public string ToolTipMotorParameterSave
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorParameterSave");
            }
        }
        /// <summary>
        /// ToolTipWebUpdate and MenuWebUpdate are paired by name but read two separate keys, so
        /// changing one text leaves the other as it is.
        /// </summary>
        public string ToolTipWebUpdate
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipWebUpdate");
            }
        }
        public string MenuWebUpdate
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuWebUpdate");
            }
        }
        /// <summary>
        /// The same caption and tool tip pairing holds for BikeFirmUpdate, with one key for each.
        /// </summary>
        public string ToolTipBikeFirmUpdate
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipBikeFirmUpdate");
            }
        }
        public string MenuBikeFirmUpdate
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuBikeFirmUpdate");
            }
        }
        public string ToolTipMotorTorqueSetting
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorTorqueSetting");
            }
        }
        public string ToolTipMotorActuatorSetting
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorActuatorSetting");
            }
        }
        public string ToolTipMotorBarcodeLinkParameterSave
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorBarcodeLinkParameterSave");
            }
        }
        /// <summary>
        /// Unlike the key above, this one has no Link in it, so the two barcode tool tips come from
        /// different entries.
        /// </summary>
        public string ToolTipMotorBarcodeParameterRead
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorBarcodeParameterRead");
            }
        }
        /// <summary>
        /// Another menu caption among the tool tips, read from the same section as all the others.
        /// </summary>
        public string MenuLogInitialize
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "MenuLogInitialize");
            }
        }
        public string ToolTipFrmFileLoad
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipFrmFileLoad");
            }
        }
        public string ToolTipMotorLogErase
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "ToolTipMotorLogErase");
            }
        }

        /// <summary>
        /// The last three keys start with "Tooltip" (lower-case t) rather than "ToolTip". Each
        /// literal matches its property name, and the lookup uses that spelling exactly as written.
        /// </summary>
        public string TooltipMotorTransmissionDiagnosisTestBottomVolt
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "TooltipMotorTransmissionDiagnosisTestBottomVolt");
            }
        }
        public string TooltipMotorTransmissionDiagnosisTestInit
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "TooltipMotorTransmissionDiagnosisTestInit");
            }
        }
        /// <summary>
        /// Like every property here it has only a getter, so the texts can be changed only by
        /// editing the resource file.
        /// </summary>
        public string TooltipMotorTransmissionDiagnosisTestCurrent
        {
            get
            {
                return this._xmlResourceReader.GetString("MainForm", "ActionArea", "Generic", "TooltipMotorTransmissionDiagnosisTestCurrent");
            }
        }
    }
}
