namespace Lorvolin.Framework.View.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckUpdateStartApplication {
            get {
                return ((bool)(this["CheckUpdateStartApplication"]));
            }
            set {
                this["CheckUpdateStartApplication"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FirmFolderPath {
            get {
                return ((string)(this["FirmFolderPath"]));
            }
            set {
                this["FirmFolderPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAssistModeOrder1Lock {
            get {
                return ((bool)(this["IsAssistModeOrder1Lock"]));
            }
            set {
                this["IsAssistModeOrder1Lock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAssistModeOrder2Lock {
            get {
                return ((bool)(this["IsAssistModeOrder2Lock"]));
            }
            set {
                this["IsAssistModeOrder2Lock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAssistModeOrder3Lock {
            get {
                return ((bool)(this["IsAssistModeOrder3Lock"]));
            }
            set {
                this["IsAssistModeOrder3Lock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAssistModeOrder4Lock {
            get {
                return ((bool)(this["IsAssistModeOrder4Lock"]));
            }
            set {
                this["IsAssistModeOrder4Lock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAssistModeOrder5Lock {
            get {
                return ((bool)(this["IsAssistModeOrder5Lock"]));
            }
            set {
                this["IsAssistModeOrder5Lock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAssistOrderLoopLock {
            get {
                return ((bool)(this["IsAssistOrderLoopLock"]));
            }
            set {
                this["IsAssistOrderLoopLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAssistStopCapacityLock {
            get {
                return ((bool)(this["IsAssistStopCapacityLock"]));
            }
            set {
                this["IsAssistStopCapacityLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsDdLock {
            get {
                return ((bool)(this["IsDdLock"]));
            }
            set {
                this["IsDdLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsDi2Lock {
            get {
                return ((bool)(this["IsDi2Lock"]));
            }
            set {
                this["IsDi2Lock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsDignoisAfterUpdateMachineCheck {
            get {
                return ((bool)(this["IsDignoisAfterUpdateMachineCheck"]));
            }
            set {
                this["IsDignoisAfterUpdateMachineCheck"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsInnerGearRatioLock {
            get {
                return ((bool)(this["IsInnerGearRatioLock"]));
            }
            set {
                this["IsInnerGearRatioLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsLight1Lock {
            get {
                return ((bool)(this["IsLight1Lock"]));
            }
            set {
                this["IsLight1Lock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsLight2Lock {
            get {
                return ((bool)(this["IsLight2Lock"]));
            }
            set {
                this["IsLight2Lock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsLightOutputStartUpLock {
            get {
                return ((bool)(this["IsLightOutputStartUpLock"]));
            }
            set {
                this["IsLightOutputStartUpLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsMotorGearLock {
            get {
                return ((bool)(this["IsMotorGearLock"]));
            }
            set {
                this["IsMotorGearLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsPeripheralLengthAutoFrmUpdate {
            get {
                return ((bool)(this["IsPeripheralLengthAutoFrmUpdate"]));
            }
            set {
                this["IsPeripheralLengthAutoFrmUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsPeripheralLengthClockSetting {
            get {
                return ((bool)(this["IsPeripheralLengthClockSetting"]));
            }
            set {
                this["IsPeripheralLengthClockSetting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsRearGearLock {
            get {
                return ((bool)(this["IsRearGearLock"]));
            }
            set {
                this["IsRearGearLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsStartUpAssistModeLock {
            get {
                return ((bool)(this["IsStartUpAssistModeLock"]));
            }
            set {
                this["IsStartUpAssistModeLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsWheelPerimeterLock {
            get {
                return ((bool)(this["IsWheelPerimeterLock"]));
            }
            set {
                this["IsWheelPerimeterLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoadFolderPath {
            get {
                return ((string)(this["LoadFolderPath"]));
            }
            set {
                this["LoadFolderPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrintAddress {
            get {
                return ((string)(this["PrintAddress"]));
            }
            set {
                this["PrintAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrintCompanyName {
            get {
                return ((string)(this["PrintCompanyName"]));
            }
            set {
                this["PrintCompanyName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrintPhoneNumber {
            get {
                return ((string)(this["PrintPhoneNumber"]));
            }
            set {
                this["PrintPhoneNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ProxyType {
            get {
                return ((int)(this["ProxyType"]));
            }
            set {
                this["ProxyType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public uint ReloadMachinePanelType {
            get {
                return ((uint)(this["ReloadMachinePanelType"]));
            }
            set {
                this["ReloadMachinePanelType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SaveFolderPath {
            get {
                return ((string)(this["SaveFolderPath"]));
            }
            set {
                this["SaveFolderPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UpdateFirmFolderPath {
            get {
                return ((string)(this["UpdateFirmFolderPath"]));
            }
            set {
                this["UpdateFirmFolderPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WebParamProxyAddress {
            get {
                return ((string)(this["WebParamProxyAddress"]));
            }
            set {
                this["WebParamProxyAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WebParamProxyPort {
            get {
                return ((string)(this["WebParamProxyPort"]));
            }
            set {
                this["WebParamProxyPort"] = value;
            }
        }
    }
}
