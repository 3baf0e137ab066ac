/*
 * For the former2014 control box model, fills the inherited _dicErrCode table with 46 entries.
 * Each pairs a key from 1 to 46, with no gaps, with an X2-prefixed error group ID from
 * Resource.Interface.ErrorSet.MainAreaGroupIDs. The class supplies this table only through its
 * InitErrList override, and the constructor hands the FunctionManager to DiagnosisMotorBaseModel
 * unchanged. Keys are grouped by side: XOPTR takes 1 to 8, XPFANIF takes 9 to 13 and ARM takes 14
 * to 46. Within each group, keys follow the order of the ID suffixes.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>モータエラー相関クラス　対象機種：former2014 control box</summary>
    public class DiagnosisMotorModelFront2014Controller : DiagnosisMotorBaseModel
    {
        #region コンストラクタ

        /// <summary>モータエラー相関クラス　対象機種：former2014 control box</summary>
        public DiagnosisMotorModelFront2014Controller(FunctionManager manager) : base(manager) { }

        #endregion

        #region メソッド

        /// <summary>
        /// Nothing here clears _dicErrCode before adding. Unlike the center 2017 Electric table,
        /// the keys form one unbroken run from 1 to 46, and they include ARM ERR019 to ERR023 and
        /// ERR025 to ERR033.
        /// </summary>
        public override void InitErrList()
        {
            // If any Add throws, the entries before it remain and the ones after it are never
            // added. The table can then end up partly filled without the caller being told.
            try
            {
                //[XOPTTR側]
                _dicErrCode.Add(1,  Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_OPTRE_ERR001);    //[XOPTR側] ：XOPTRにIPMの異常が発生したことを通知する (過電流)
                _dicErrCode.Add(2,  Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_OPTRE_ERR002);    //[XOPTR側] ：XOPTRにIPMの異常が発生したことを通知する(過熱温度)
                _dicErrCode.Add(3,  Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_OPTRE_ERR003);    //[XOPTR側] ：XOPTRに最大回転速度を超えたことを通知する(リミット回転数を超えた)
                _dicErrCode.Add(4,  Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_OPTRE_ERR004);    //[XOPTR側] ：XOPTRにXPFANIF側の異常が発生したことを通知する(周囲温度異常)
                _dicErrCode.Add(5,  Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_OPTRE_ERR005);    //[XOPTR側] ：XOPTRにモータの回転速度が想定する回転速度未満であることを通知する(回転数が安定しない)
                // ERR006 is not mapped on the XOPTR side. Key 6 takes ERR007, so keys 6 to 8 sit
                // one below their suffixes.
                _dicErrCode.Add(6,  Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_OPTRE_ERR007);    //[XOPTR側] ：XOPTRにArmの異常が発生したことを通知する(JaMot異常（過電流）)
                _dicErrCode.Add(7,  Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_OPTRE_ERR008);    //[XOPTR側] ：XOPTRにArmの異常が発生したことを通知する(JaMot異常（過熱検出）)
                _dicErrCode.Add(8,  Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_OPTRE_ERR009);    //[XOPTR側] ：XOPTRにArmの異常が発生したことを通知する(JaMot異常（回転制限速度超え）)

                //[XPFANIF側]
                _dicErrCode.Add(9,  Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_PFANIF_ERR001);   //[XPFANIF側] ：XOPTRにIPMの異常が発生したことを通知する (過電流)
                // PFANIF keys run from 9 to 13 for ERR001 to ERR005, so key = suffix + 8. This
                // table holds no PFANIF ID beyond ERR005.
                _dicErrCode.Add(10, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_PFANIF_ERR002);   //[XPFANIF側] ：XOPTRにIPMの異常が発生したことを通知する(過熱温度)
                _dicErrCode.Add(11, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_PFANIF_ERR003);   //[XPFANIF側] ：XOPTRに最大回転速度を超えたことを通知する(リミット回転数を超えた)
                _dicErrCode.Add(12, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_PFANIF_ERR004);   //[XPFANIF側] ：XOPTRにXPFANIF側の異常が発生したことを通知する(周囲温度異常)
                _dicErrCode.Add(13, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_PFANIF_ERR005);   //[XPFANIF側] ：XOPTRにモータの回転速度が想定する回転速度未満であることを通知する(回転数が安定しない)

                //[ARM側]
                _dicErrCode.Add(14, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR001);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(attach時なし)
                // From ERR001 at key 14, the ARM block is one straight run with key = suffix + 13,
                // for example key 37 → ERR024 and key 46 → ERR033.
                _dicErrCode.Add(15, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR002);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(プリ飛ばし途中でNG)
                _dicErrCode.Add(16, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR003);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(absorb時なし)
                _dicErrCode.Add(17, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR004);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(release時なし)
                _dicErrCode.Add(18, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR005);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(リトライ中にABSSENS異常判定)
                _dicErrCode.Add(19, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR006);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(リトライ中にWRSENSE異常判定)
                _dicErrCode.Add(20, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR007);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(ABSSENS異常判定)
                _dicErrCode.Add(21, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR008);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(Wrsens異常判定)
                _dicErrCode.Add(22, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR009);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(JAmot異常)
                _dicErrCode.Add(23, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR010);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(Capping時なし)
                _dicErrCode.Add(24, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR011);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(Capping時なし)
                _dicErrCode.Add(25, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR012);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する (プリ飛ばし後の強制終了)
                _dicErrCode.Add(26, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR013);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(リトライ中に過電流判定)
                _dicErrCode.Add(27, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR014);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(過電流判定)
                _dicErrCode.Add(28, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR015);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(ジット動作しない)
                _dicErrCode.Add(29, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR016);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(リターン終了時にJAmotエラー)
                _dicErrCode.Add(30, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR017);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(センサなしの間にブレーキ作動[絶対値SEN])
                _dicErrCode.Add(31, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR018);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(リターン開始時に吸着状態が変化)
                // Keys 32 to 36 hold ARM ERR019 to ERR023, which the center 2017 Electric table
                // does not add. The same NaotaPre960 suffix is key 37 here but key 40 there, so
                // the key for an ID differs between models.
                _dicErrCode.Add(32, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR019);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(JAMOT原点位置検出異常)
                _dicErrCode.Add(33, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR020);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(リトライ中にPrebad異常判定)
                _dicErrCode.Add(34, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR021);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(リトライ中にTimeOut異常判定)
                _dicErrCode.Add(35, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR022);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(Z動作原点検出異常終了)
                _dicErrCode.Add(36, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR023);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(X動作原点検出異常終了)
                _dicErrCode.Add(37, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR024);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(NaotaPre960異常)
                _dicErrCode.Add(38, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR025);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(プロファイル内格納位置のエラー（リトライ終了後）)
                _dicErrCode.Add(39, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR026);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(プロファイル内格納位置のエラー（リトライ無し）)
                _dicErrCode.Add(40, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR027);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(嵌合動作時のXYZセーフティ位置エラー（リトライ終了後）)
                _dicErrCode.Add(41, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR028);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(嵌合動作時のXYZセーフティ位置エラー（リトライ無し）)

                // Keys 42 to 46 carry ERR029 to ERR033. The last four have no detail text in their
                // comments, and key 46 is the highest key in this table.
                _dicErrCode.Add(42, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR029);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する(Abs sensor検出位置出力タイムオーバーエラー)
                _dicErrCode.Add(43, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR030);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する
                _dicErrCode.Add(44, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR031);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する
                _dicErrCode.Add(45, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR032);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する
                _dicErrCode.Add(46, Resource.Interface.ErrorSet.MainAreaGroupIDs.X2_ARM_ERR033);      //[ARM側]    ：XOPTRにArmの異常が発生したことを通知する
            }
            catch
            {
                // The catch does nothing, so an exception from an Add is neither logged nor
                // rethrown, and InitErrList returns normally.
                ;
            }
        }

        #endregion
    }
}
