/*
 * Assembly-internal contract for the GX1 peripheral-length write page. Manager and CtrlManager
 * have setters, so the host can hand both in. The members cover resource and panel setup, sizing,
 * clearing, focus, saving and loading user settings for diagnosis, defaults, clearing the modified
 * state, a warning check, steps before and after a parameter write, and loading a
 * PeripheralLengthParameter with a follow-up update. The interface itself fixes no call order, and
 * it adds ActionEvent, PrmFileLoad and IsClockVisible to none of its members.
 */
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長設定画面処理（GX1用）
    /// </summary>
    interface IWritePeripheralLengthGx0Page
    {
        FunctionManager Manager
        {
            get;
            set;
        }

        /// <summary>
        /// 制御部画面操作マネージャー
        /// </summary>
        PeripheralLengthSettingCtrlManager CtrlManager
        {
            get;
            set;
        }

        bool Enabled
        {
            get;
            set;
        }

        void InitializeResource();

        void UpdateUserParameter(bool _isFirstLoadParameter);

        void UpdatePanelSize();

        void ClearPanel();

        /// <summary>
        /// 初期値
        /// </summary>
        void InitializePanel();

        void SaveUserSettingForDiagnosis();

        void LoadUserSettingForDiagnosis();

        void InitializeFocus();

        /// <summary>
        /// Parameterファイル読み込み要求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UpdateFunction(object sender, ref RequestEventArgs e);

        void SetDefaultValue();

        void ClearModified();

        bool ShowWarning();

        void PrepareParameterWrite();

        void CleanUpParameterWrite();

        bool LoadPrmParameter(PeripheralLengthParameter param);

        void UpdateForPrmParameterLoaded(PeripheralLengthParameter param);
    }
}
