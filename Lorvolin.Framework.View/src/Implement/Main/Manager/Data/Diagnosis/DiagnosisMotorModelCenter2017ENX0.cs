/*
 * For the center 2017 Electric model, fills the inherited _dicErrCode table with fixed pairs, each
 * a small integer key and an error group ID from Resource.Interface.ErrorSet.MainAreaGroupIDs. The
 * class supplies this table only through its InitErrList override. The constructor passes the
 * FunctionManager straight to DiagnosisMotorBaseModel, and any reading of the table happens
 * outside this class. Keys run from 1 to 40 without a break for the ×1 group, then take a sparse
 * set from 44 to 66 for the ×2 group. Key numbers therefore do not match the ID suffixes.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>モータエラー相関クラス　対象機種：center 2017 Electric</summary>
    public class DiagnosisMotorModelCenter2017ENX0 : DiagnosisMotorBaseModel
    {
        #region コンストラクタ

        /// <summary>モータエラー相関クラス　対象機種：center 2017 Electric</summary>
        public DiagnosisMotorModelCenter2017ENX0(FunctionManager manager) : base(manager) { }

        #endregion

        #region メソッド

        /// <summary>
        /// Adds every entry in one straight sequence. Nothing here clears or checks _dicErrCode
        /// before adding, so whatever the table already holds is left as it is.
        /// </summary>
        public override void InitErrList()
        {
            // If any Add throws, the block stops at that entry. Entries added before it stay,
            // every later entry is skipped, and the table ends up only partly filled.
            try
            {
                //[top up×1, またはbottom up×1適用のエラーコード]
                _dicErrCode.Add(1, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT2_ERR001);    //XYT-2:IPMの異常が発生したことを通知する (過電流)
                _dicErrCode.Add(2, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT2_ERR002);    //XYT-2:IPMの異常が発生したことを通知する(過熱温度)
                _dicErrCode.Add(3, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT2_ERR003);    //XYT-2:最大回転速度を超えたことを通知する(リミット回転数を超えた)
                _dicErrCode.Add(4, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT2_ERR004);    //XYT-2:XPFANIF側の異常が発生したことを通知する(周囲温度異常)
                _dicErrCode.Add(5, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT2_ERR005);    //XYT-2:モータの回転速度が想定する回転速度未満であることを通知する(回転数が安定しない)
                // Key 6 takes ERR007, not ERR006. ERR006 is never added for this unit, so keys 6
                // to 8 sit one below their suffixes (key 8 → ERR009).
                _dicErrCode.Add(6, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT2_ERR007);    //XYT-2:Armの異常が発生したことを通知する(JaMot異常（過電流）)
                _dicErrCode.Add(7, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT2_ERR008);    //XYT-2:Armの異常が発生したことを通知する(JaMot異常（過熱検出）)
                _dicErrCode.Add(8, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT2_ERR009);    //XYT-2:Armの異常が発生したことを通知する(JaMot異常（回転制限速度超え）)

                // The XYT-2-03 block repeats the XYT-2 pattern with keys moved up by 8, for
                // example key 9 → ERR001 and key 14 → ERR007. ERR006 is again skipped.
                _dicErrCode.Add(9, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT203_ERR001);  //XYT-2-03:XOPTRにIPMの異常が発生したことを通知する (過電流)
                _dicErrCode.Add(10, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT203_ERR002);  //XYT-2-03:XOPTRにIPMの異常が発生したことを通知する(過熱温度)
                _dicErrCode.Add(11, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT203_ERR003);  //XYT-2-03:XOPTRに最大回転速度を超えたことを通知する(リミット回転数を超えた)
                _dicErrCode.Add(12, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT203_ERR004);  //XYT-2-03:XOPTRにXPFANIF側の異常が発生したことを通知する(周囲温度異常)
                _dicErrCode.Add(13, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT203_ERR005);  //XYT-2-03:XOPTRにモータの回転速度が想定する回転速度未満であることを通知する(回転数が安定しない)
                _dicErrCode.Add(14, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT203_ERR007);  //XYT-2-03:XOPTRにArmの異常が発生したことを通知する(JaMot異常（過電流）)
                _dicErrCode.Add(15, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT203_ERR008);  //XYT-2-03:XOPTRにArmの異常が発生したことを通知する(JaMot異常（過熱検出）)
                _dicErrCode.Add(16, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT203_ERR009);  //XYT-2-03:XOPTRにArmの異常が発生したことを通知する(JaMot異常（回転制限速度超え）)

                // PFANIF ERR0001 to ERR0005 take keys 17 to 21, one key per suffix, so key =
                // suffix + 16.
                _dicErrCode.Add(17, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_PFANIF_ERR0001); //PFANIF:XOPTRにIPMの異常が発生したことを通知する (過電流)
                _dicErrCode.Add(18, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_PFANIF_ERR0002); //PFANIF:XOPTRにIPMの異常が発生したことを通知する(過熱温度)
                _dicErrCode.Add(19, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_PFANIF_ERR0003); //PFANIF:XOPTRに最大回転速度を超えたことを通知する(リミット回転数を超えた)
                _dicErrCode.Add(20, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_PFANIF_ERR0004); //PFANIF:XOPTRにXPFANIF側の異常が発生したことを通知する(周囲温度異常)
                _dicErrCode.Add(21, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_PFANIF_ERR0005); //PFANIF:XOPTRにモータの回転速度が想定する回転速度未満であることを通知する(回転数が安定しない)

                // ARM ERR001 to ERR018 take keys 22 to 39 in order, so key = suffix + 21. The next
                // entry jumps straight to ERR024 at key 40, so ARM ERR019 to ERR023 are not in
                // this table.
                _dicErrCode.Add(22, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR001);     //ARM:XOPTRにArmの異常が発生したことを通知する(attach時なし)
                _dicErrCode.Add(23, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR002);     //ARM:XOPTRにArmの異常が発生したことを通知する(プリ飛ばし途中でNG)
                _dicErrCode.Add(24, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR003);     //ARM:XOPTRにArmの異常が発生したことを通知する(absorb時なし)
                _dicErrCode.Add(25, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR004);     //ARM:XOPTRにArmの異常が発生したことを通知する(release時なし)
                _dicErrCode.Add(26, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR005);     //ARM:XOPTRにArmの異常が発生したことを通知する(リトライ中にABSSENS異常判定)
                _dicErrCode.Add(27, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR006);     //ARM:XOPTRにArmの異常が発生したことを通知する(リトライ中にWRSENSE異常判定)
                _dicErrCode.Add(28, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR007);     //ARM:XOPTRにArmの異常が発生したことを通知する(ABSSENS異常判定)
                _dicErrCode.Add(29, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR008);     //ARM:XOPTRにArmの異常が発生したことを通知する(Wrsens異常判定)
                _dicErrCode.Add(30, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR009);     //ARM:XOPTRにArmの異常が発生したことを通知する(JAmot異常)
                _dicErrCode.Add(31, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR010);     //ARM:XOPTRにArmの異常が発生したことを通知する(Capping時なし)
                _dicErrCode.Add(32, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR011);     //ARM:XOPTRにArmの異常が発生したことを通知する(Capping時なし)
                _dicErrCode.Add(33, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR012);     //ARM:XOPTRにArmの異常が発生したことを通知する (プリ飛ばし後の強制終了)
                _dicErrCode.Add(34, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR013);     //ARM:XOPTRにArmの異常が発生したことを通知する(リトライ中に過電流判定)
                _dicErrCode.Add(35, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR014);     //ARM:XOPTRにArmの異常が発生したことを通知する(過電流判定)
                _dicErrCode.Add(36, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR015);     //ARM:XOPTRにArmの異常が発生したことを通知する(ジット動作しない)
                _dicErrCode.Add(37, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR016);     //ARM:XOPTRにArmの異常が発生したことを通知する(リターン終了時にJAmotエラー)
                _dicErrCode.Add(38, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR017);     //ARM:XOPTRにArmの異常が発生したことを通知する(センサなしの間にブレーキ作動[絶対値SEN])
                _dicErrCode.Add(39, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR018);     //ARM:XOPTRにArmの異常が発生したことを通知する(リターン開始時に吸着状態が変化)
                _dicErrCode.Add(40, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_ARM_ERR024);     //ARM:XOPTRにArmの異常が発生したことを通知する(NaotaPre960異常)

                //[top up×2, またはbottom up×2適用のエラーコード]
                _dicErrCode.Add(44, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_ERR001);    //XYT-5:IPMの異常が発生したことを通知する (過電流)
                // Keys 41 to 43 and 45 are never added, so after key 40 the next keys present are
                // 44 and then 46. A lookup for a key that was not added finds no entry from this
                // method.
                _dicErrCode.Add(46, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_ERR002);    //XYT-5:IPMの異常が発生したことを通知する(過熱温度)
                _dicErrCode.Add(47, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_ERR003);    //XYT-5:最大回転速度を超えたことを通知する(リミット回転数を超えた)
                _dicErrCode.Add(48, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_ERR004);    //XYT-5:XPFANIF側の異常が発生したことを通知する(周囲温度異常)
                _dicErrCode.Add(49, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_ERR005);    //XYT-5:モータの回転速度が想定する回転速度未満であることを通知する(回転数が安定しない)
                // As in the XYT-2 block, ERR006 is not used, so keys 50 to 52 carry ERR007 to
                // ERR009. Keys 53 and 54 stay unused.
                _dicErrCode.Add(50, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_ERR007);    //XYT-5:Armの異常が発生したことを通知する(JaMot異常（過電流）)
                _dicErrCode.Add(51, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_ERR008);    //XYT-5:Armの異常が発生したことを通知する(JaMot異常（過熱検出）)
                _dicErrCode.Add(52, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_ERR009);    //XYT-5:Armの異常が発生したことを通知する(JaMot異常（回転制限速度超え）)

                // XYT-5-04 keys are sparse. Keys 55, 57 and 58 take ERR001 to ERR003, then keys 61
                // to 63 take ERR007 to ERR009. Keys 56, 59 and 60 are not added, and no XYT-5-04
                // ERR004 or ERR005 ID appears.
                _dicErrCode.Add(55, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT504_ERR001);  //XYT-5-04 XOPTRにIPMの異常が発生したことを通知する (過電流)
                _dicErrCode.Add(57, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT504_ERR002);  //XYT-5-04 XOPTRにIPMの異常が発生したことを通知する(過熱温度)
                _dicErrCode.Add(58, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT504_ERR003);  //XYT-5-04 XOPTRに最大回転速度を超えたことを通知する(リミット回転数を超えた)
                _dicErrCode.Add(61, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT504_ERR007);  //XYT-5-04 XOPTRにArmの異常が発生したことを通知する(JaMot異常（過電流）)
                _dicErrCode.Add(62, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT504_ERR008);  //XYT-5-04 XOPTRにArmの異常が発生したことを通知する(JaMot異常（過熱検出）)
                _dicErrCode.Add(63, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT504_ERR009);  //XYT-5-04 XOPTRにArmの異常が発生したことを通知する(JaMot異常（回転制限速度超え）)

                // For the ×2 group, the ambient temperature and unstable speed cases use separate
                // XYT5_PFANIF IDs at keys 64 and 65. The NaotaPre960 case uses XYT5_ARM_ERR024 at
                // key 66, the highest key in this table.
                _dicErrCode.Add(64, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_PFANIF_ERR0004); //XYT-5にて使用 PFANIF:XPFANIF側の異常が発生したことを通知する(周囲温度異常)
                _dicErrCode.Add(65, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_PFANIF_ERR0005); //XYT-5にて使用 PFANIF:モータの回転速度が想定する回転速度未満であることを通知する(回転数が安定しない)
                _dicErrCode.Add(66, Resource.Interface.ErrorSet.MainAreaGroupIDs.X0_XYT5_ARM_ERR024);     //XYT-5にて使用 ARM:NaotaPre960異常

            }
            catch
            {
                // The catch does nothing, so an exception from an Add is neither logged nor
                // rethrown, and InitErrList returns as if it had succeeded.
                ;
            }
        }

        #endregion
    }
}
