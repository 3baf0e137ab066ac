/*
 * Sets up old-format history data. It registers the base or OldVersion data parts, and its update
 * hooks set the motor-control maintenance value and model on either side of each update.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    internal class HistoryDataOldVersion : HistoryData
    {
        #region コンストラクタ＆デストラクタ

        /// <summary>
        ///     旧方箱データ用のコンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        /// <param name="read">保存ファイルからの読み込みフラグ</param>
        public HistoryDataOldVersion(FunctionManager manager, bool read) : base( manager, HistoryFileType.OldVersion, read )
        {
            // Unlike the newer types, the control, motor and battery parts use OldVersion classes;
            // the battery one registers the eight old section handlers.
            _listData.Add( new HistoryBasicData( manager ) );
            _listData.Add( new HistoryDiagnosisData( manager ) );
            _listData.Add( new HistoryControlDataOldVersion( manager ) );
            _listData.Add( new HistoryMotorDataOldVersion( manager ) );
            _listData.Add( new HistoryBatteryDataOldVersion( manager ) );
        }

        #endregion

        #region オーバーライド（abstractメンバー関数）

        /// <summary>
        ///     履歴の更新前動作
        /// </summary>
        protected override void ActionBeforeUpdateData()
        {
            // Diagnosis data is cleared for Center2013 before anything is written to the motor
            // control.
            FunctionManager.DiagnosisManager.Clear( Interface.MotorApparatusType.Center2013 );

            var motor = FunctionManager.MotorControl;
            // Resets maintenance to 0x00, so the after-update hook can either leave it there or
            // replace it.
            motor.SetMaintenance( new byte[] { 0x00 } );

            // 機種設定
            FunctionManager.MotorControl.SetModel( new byte[] { 0x50, 0x43, 0x54, 0x31, 0x33, 0x53, 0x33, 0x36 } ); // "PCT13S36"
        }

        /// <summary>
        ///     履歴の更新後動作
        /// </summary>
        protected override void ActionAfterUpdateData()
        {
            // Runs after the update. When the version-mismatch flag is set, 0x06 overwrites the
            // 0x00 written before the update; otherwise 0x00 stays.
            if ( FunctionManager.IsVersionErrorMotorConnect == true )
            {
                // 着脱式モータのバージョン不一致の場合、エラーコードを設定
                FunctionManager.MotorControl.SetMaintenance( new byte[] { 0x06 } ); // 着脱式モータバージョンエラー
            }
        }

        #endregion
    }
}
