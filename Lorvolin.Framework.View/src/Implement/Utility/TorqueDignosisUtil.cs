/*
 * Converts raw torque-sensor AD readings into a load in kg by straight-line interpolation between
 * four calibration AD levels. Level 1 maps to 0 kg, and levels 2 to 4 map to fixed kg weights. The
 * constructor calls InitWeight, which caches the apparatus type and picks those weights.
 * SetAdLevel stores the four measured levels and derives the border-line and success thresholds
 * from them, branching on the same cached type. CalculationTorqueSensor needs both calls done
 * first, and the levels must rise strictly from 1 to 4, or its float division gives infinity or
 * NaN.
 */
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Utility
{
    /// <summary>
    /// トルクセンサー測定のためのユーティリティクラス
    /// </summary>
    public class TorqueDignosisUtil
    {
        #region Prameters

        /// <summary>
        /// 装置
        /// </summary>
        MotorApparatusType _apparatusType;

        /// <summary>
        /// トルクセンサー　負荷Kg-Adレベル1
        /// </summary>
        public int AdKgLevel1 { get; set; }

        /// <summary>
        /// トルクセンサー　負荷Kg-Adレベル2
        /// </summary>
        public int AdKgLevel2 { get; set; }

        /// <summary>
        /// トルクセンサー　負荷Kg-Adレベル3
        /// </summary>
        public int AdKgLevel3 { get; set; }

        /// <summary>
        /// トルクセンサー　負荷Kg-Adレベル4
        /// </summary>
        public int AdKgLevel4 { get; set; }

        /// <summary>
        /// トルクセンサー負荷　Kg
        /// </summary>
        int MotorWeightAd2 { get; set; }
        int MotorWeightAd3 { get; set; }
        int MotorWeightAd4 { get; set; }

        /// <summary>
        /// AD判断基準値　
        /// </summary>
        public float DiagnosisWeightBorderLine { get; private set; }
        /// <summary>
        /// AD判定値　測定完了
        /// </summary>
        public float DiagnosisWeightSuccess { get; private set; }
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TorqueDignosisUtil(FunctionManager Manager)
        {
            InitWeight(Manager);
        }
        #endregion

        #region Method

        /// <summary>
        /// 装置と機種に応じてトルクセンサー負荷を設定
        /// </summary>
        public void InitWeight(FunctionManager Manager)
        {
            // SetAdLevel also branches on this cached type, so calling InitWeight again changes
            // both the weights and the thresholds derived later.
            _apparatusType = Manager.MotorApparatus;

            //装置と機種に応じて重りを設定
            if (_apparatusType == MotorApparatusType.Front2014)
            {
                // These are the kg loads at AD levels 2, 3 and 4. CalculationTorqueSensor treats
                // level 1 as 0 kg.
                MotorWeightAd2 = 15;
                MotorWeightAd3 = 35;
                MotorWeightAd4 = 50;
            }
            else
            {
                MotorWeightAd2 = 10;
                MotorWeightAd3 = 20;
                MotorWeightAd4 = 35;
            }
        }

        /// <summary>
        /// トルクセンサーから取得したAD値とモーターに合わせたAD値を設定
        /// </summary>
        public void SetAdLevel(int adKgLevel1, int adKgLevel2, int adKgLevel3, int adKgLevel4)
        {
            AdKgLevel1 = adKgLevel1;
            AdKgLevel2 = adKgLevel2;
            AdKgLevel3 = adKgLevel3;
            AdKgLevel4 = adKgLevel4;

            if (_apparatusType == MotorApparatusType.Front2014)
            {
                //設定判断値 「AD_Kg2」〜「AD_Kg4」
                DiagnosisWeightBorderLine = AdKgLevel2;
                // For this apparatus, the thresholds are simply the raw level 2 and level 4
                // readings.
                DiagnosisWeightSuccess = AdKgLevel4;
                    
            }
            else
            {
                //設定判断値 「AD_Kg2」〜「AD_Kg4」
                DiagnosisWeightBorderLine = AdKgLevel2 + (AdKgLevel3 - AdKgLevel2) / 2f;
                // The border line is the midpoint of levels 2 and 3, and success lies one level 3
                // to 4 step beyond level 4. With levels 100, 200, 300 and 400, the border is 250
                // and success is 500.
                DiagnosisWeightSuccess = AdKgLevel4 + (AdKgLevel4 - AdKgLevel3);
            }
        }


        /// <summary>
        /// Torqueセンサー読込の変化量設定を行います
        /// </summary>
        public float CalculationTorqueSensor(int CurrentAd)
        {
            //AD値の変化量をKgに変換する
            float wWeight = 0F;
            // The reading is used as-is, with no offset removed, to choose the segment below.
            wWeight = CurrentAd;

            float wAdjustment;
            // The comparisons are strict, so a reading equal to level 3 takes the 2-to-3 segment,
            // which still gives exactly MotorWeightAd3. Readings above level 4 are extrapolated
            // along the 3-to-4 slope, and readings below level 1 give a negative weight.
            if (AdKgLevel3 < wWeight)
            {
                //Kg_Ad3からKg_Ad4の負荷
                wAdjustment = (float)(MotorWeightAd4 - MotorWeightAd3) / (AdKgLevel4 - AdKgLevel3);
                // With weights 10/20/35 and levels 100/200/300/400, a reading of 350 gives a slope
                // of 15/100 = 0.15, and 50 × 0.15 + 20 = 27.5 kg.
                wWeight = (wWeight - AdKgLevel3) * wAdjustment + MotorWeightAd3;
            }
            else if (AdKgLevel2 < wWeight)
            {
                //Kg_Ad2からKg_Ad3の負荷
                wAdjustment = (float)(MotorWeightAd3 - MotorWeightAd2) / (AdKgLevel3 - AdKgLevel2);
                // With the same values, a reading of 250 gives 0.1 × 50 + 10 = 15 kg.
                wWeight = (wWeight - AdKgLevel2) * wAdjustment + MotorWeightAd2;
            }
            else
            {
                //Kg_Ad1からKg_Ad2の負荷
                wAdjustment = (float)MotorWeightAd2 / (AdKgLevel2 - AdKgLevel1);
                // With the same values, a reading of 150 gives 10/100 × 50 = 5 kg.
                wWeight = (wWeight - AdKgLevel1) * wAdjustment;
            }

            return wWeight;
        }
        #endregion
        }
}
