/*
 * Declares a contract for read-only text in the MainForm namespace. An implementer returns text
 * for an id through GetString, and also exposes one named getter per fixed entry: labels, dialog
 * titles and tooltips for settings, network, FCC test and lock options. Code that needs this text
 * depends only on the interface, so any implementer can be supplied. The ISettingString in the
 * Notice namespace has the same simple name, so a file that imports both namespaces must qualify
 * which one it means.
 */
namespace Lorvolin.Framework.View.Resource.Interface.MainForm
{
    /// <summary>
    /// Because it extends IXMLResource, an implementer must satisfy that contract as well. Adding a
    /// member here stops every implementing class from compiling until it supplies that member.
    /// </summary>
    public interface ISettingString : IXMLResource
    {
        /// <summary>
        /// The interface sets no rule for an unknown or null id, so what comes back in that case
        /// depends on the implementing class.
        /// </summary>
        string GetString(string id);

        #region "Lebel"
        /// <summary>
        /// Each property in this region has only a getter, so callers cannot change the text
        /// through this interface, though an implementing class may still add its own setter.
        /// </summary>
        string UsbConnectMessage { get;}
        string VersionInfoTitlebar{get;}
        string VersionInfoVersionLabel{get;}   
        string SettingDialogTitlebar{ get;} 
        /// <summary>
        /// Member names such as this one are part of the contract as written, and renaming one
        /// breaks every implementer and caller together.
        /// </summary>
        string SettingFunctionTitleDignosis { get; } 
        string SettingFunctionTitlePrint { get; }     
        string SettingFunctionTitleLanguage{ get; }
        string SettingFunctionPrintCompanyName{ get; }
        string SettingFunctionPrintPhoneNumer{ get; }
        string SettingFunctionPrintAddress{ get; }
        string SettingFunctionLanguageApp{ get; }  
        string SettingFunctionHistorySaveLabel{ get; } 
        string SettingFunctionHistoryFolderBrwoseTitle{ get; } 
        string SelectControlFirmFileTitle { get; }  
        string SelectParameterFileTitle { get; } 
        string PrintPreviewPrint { get; } 
        string SelectControlUpdateDirTitle { get; } 
        string SettingFunctionTooltipHistoryFolderBrwose { get; }
        string SettingFunctionTitleNetwork { get; }
        string SettingFunctionNetworkProxyGroupBox { get; }
        string SettingFunctionNetworkRadioButtonIE { get; }
        string SettingFunctionNetworkRadioButtonManual { get; }
        string SettingFunctionNetworkRadioButtonNoProxy { get; }
        string SettingFunctionNetworkRadioButtonProxy { get; }
        string SettingFunctionNetworkLabelAddress { get; }
        string SettingFunctionNetworkLabelPort { get; }
        string SettingFunctionNetworkUpdateGroupBox { get; }
        string SettingFunctionNetworkUpdateCheckBox { get; }
        string SettingFunctionNetworkLabelUpdateCheck { get; }
        string SettingFunctionTooltipSettingFileLabelSelect { get; }
        string SettingFunctionSettingFileLabel { get; }
        string SelectMotorFirmFileTitle { get; }
        string SelectMotorUpdateDirTitle { get; }
        string SettingFunctionTitleCustom { get; }
        string SettingFunctionHistoryUpdateMachine { get; }
        string SettingFunctionHistoryReloadPeripheralLengthCheckBox { get; }
        string SettingFunctionHistoryPeripheralLengthClockVisibleCheckBox { get; }
        string SettingFunctionHistoryPeripheralLengthClockVisibleLabel { get; }
        string SettingFunctionHistoryPeripheralLengthAutoFrmUpdateCheckBox { get; }
        string SettingFunctionHistoryPeripheralLengthAutoFrmUpdateLabel { get; }
        string SettingFunctionTitleBarcode { get; }
        /// <summary>
        /// StartToolTip and EndToolTip are separate members from Start and End, so each of the four
        /// can return its own text.
        /// </summary>
        string SettingFunctionTitleFccTest { get; }
        string SettingFunctionTooltipFccTestUsbLabel { get; }
        string SettingFunctionTooltipFccTestSpeedLabel { get; }
        string SettingFunctionTooltipFccTestPortLabel { get; }
        string SettingFunctionTooltipFccTestStart { get; }
        string SettingFunctionTooltipFccTestEnd { get; }
        string SettingFunctionTooltipFccTestStartToolTip { get; }
        string SettingFunctionTooltipFccTestEndToolTip { get; }
        string SettingLockTitle { get; }
        string SettingPeripheralLengthLockSettings{ get; }
        string SettingPeripheralLengthWheelPerimeterLock{ get;  }
        string SettingPeripheralLengthRearGearLock{ get;  }
        string SettingPeripheralLengthInnerGearRatioLock{ get;  }
        string SettingPeripheralLengthMotorGearLock{ get;  }
        string SettingPeripheralLengthLight36V{ get;  }
        string SettingPeripheralLengthLight6V{ get;  }
        string SettingPeripheralLengthLight1Lock{ get;  }
        string SettingPeripheralLengthLight2Lock{ get;  }
        string SettingPeripheralLengthLightLock{ get;  }
        string SettingPeripheralLengthLightOutputStartUpLock{ get;  }
        string SettingPeripheralLengthDdLock{ get;  }
        string SettingPeripheralLengthDi2Lock { get; }
        /// <summary>
        /// AssistOrder1 to AssistOrder5 are five separate getters with no indexer, so code that
        /// walks them by position has to name each property itself.
        /// </summary>
        string SettingPeripheralLengthAssistOrder1{ get;  }
        string SettingPeripheralLengthAssistOrder2{ get;  }
        string SettingPeripheralLengthAssistOrder3{ get;  }
        string SettingPeripheralLengthAssistOrder4{ get;  }
        string SettingPeripheralLengthAssistOrder5{ get;  }
        string SettingPeripheralLengthAssistOrderLoopLock{ get;  }
        string SettingPeripheralLengthStartUpAssistModeLock{ get;  }
        string SettingPeripheralLengthAssistStopCapacityLock{ get;  }
        string SettingPeripheralLengthHighModeAssistRateLock{ get;  }
        string SettingPeripheralLengthStandardModeAssistRateLock{ get;  }
        string SettingPeripheralLengthEcoModeAssistRateLock{ get;  }
        string SettingPeripheralLengthAutoModeAssistRateLock{ get;  }
        string SettingPeripheralLengthHighModeMaxTorqueLock{ get;  }
        string SettingPeripheralLengthStandardModeMaxTorqueLock{ get;  }
        string SettingPeripheralLengthEcoModeMaxTorqueLock{ get;  }
        string SettingPeripheralLengthAutoModeMaxTorqueLock{ get;  }
        #endregion
    }
}
