/*
 * Handles memory block 15 of the Center2016X0 layout and, through inheritance, block 14 as well.
 * SetBlockData parses raw bytes into a Block15DefineCenter2016X0 via MemoryToStruct and stores it
 * only on success. GetBlockData writes the stored value back out with StructToMemory. GetBlock
 * builds a Block15ConvertCenter2016X0 whose fields are copied, passed through
 * ConvertFromBigEndian, divided by a fixed factor or offset by 128. SetBlockData has to succeed at
 * least once before the getters are used, since they read only the stored value.
 */
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block15管理クラス(Center2016X0))
    /// </summary>
    public class Block15Center2016X0 : BlockBase
    {
        /// <summary>
        /// ブロック15
        /// </summary>
        private Block15DefineCenter2016X0 Block
        {
            // Private, so Block14Center2016X0 cannot reach it directly; it works with this
            // property only through the inherited SetBlockData, GetBlockData and GetBlock.
            get;
            set;
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block15Center2016X0()
            : base(15)
        {
        }


        /// <summary>
        /// ブロックのデータを設定する
        /// </summary>
        public override void SetBlockData(byte[] data)
        {
            // Parsing into a local keeps Block unchanged unless MemoryToStruct returns true, so a
            // rejected buffer leaves the earlier block in place.
            Block15DefineCenter2016X0 block = new Block15DefineCenter2016X0();
            if (MemoryToStruct(data, ref block))
            {
                Block = block;
            }
            else
            {
                // Failure is reported only to the trace log. The method returns normally, and the
                // caller cannot tell that the data was not stored.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "Block15Define Error");
            }
        }

        /// <summary>
        /// ブロックのデータを取得する
        /// </summary>
        public override byte[] GetBlockData()
        {
            // Returns bytes built from the raw stored struct, so it gives back what SetBlockData
            // accepted rather than the scaled values of GetBlock.
            return StructToMemory(Block);
        }
    /// <summary>
    /// ブロック15の情報を取得する
    /// </summary>
    /// <returns>基板情報</returns>
    public Block15ConvertCenter2016X0 GetBlock()
    {
        // A new result is created on each call, so editing it never changes Block or the bytes
        // from GetBlockData.
        Block15ConvertCenter2016X0 block15 = new Block15ConvertCenter2016X0();
        var orgBlock = Block;

        // Lines without a helper or divisor copy the raw value unchanged, including every error
        // flag, counter and reserve field.
        block15.data_out_time          = orgBlock.data_out_time         ;
        block15.out_data_0             = orgBlock.out_data_0            ;
        block15.out_data_1             = orgBlock.out_data_1            ;
        block15.out_data_2             = orgBlock.out_data_2            ;
        block15.out_data_3             = orgBlock.out_data_3            ;
        block15.assistTrkPrg           = orgBlock.assistTrkPrg          ;
        // sw_on_count and batt_rem_cap_dif are converted with ConvertFromBigEndian but not scaled.
        block15.sw_on_count            = ConvertFromBigEndian( orgBlock.sw_on_count         );
        // The four FET and cs maximum temperatures are copied raw with no offset, unlike
        // batt_cell_max_tmp and batt_fet_max_tmp further down.
        block15.fet3_max_tmp           = orgBlock.fet3_max_tmp          ;
        block15.fet6_max_tmp           = orgBlock.fet6_max_tmp          ;
        block15.fet_charge_max_tmp     = orgBlock.fet_charge_max_tmp    ;
        block15.cs_max_tmp             = orgBlock.cs_max_tmp            ;
        block15.error_flag1_1          = orgBlock.error_flag1_1         ;
        block15.error_flag1_2          = orgBlock.error_flag1_2         ;
        block15.error_flag1_3          = orgBlock.error_flag1_3         ;
        block15.error_flag1_x          = orgBlock.error_flag1_x         ;
        block15.error_flag2_1          = orgBlock.error_flag2_1         ;
        block15.error_flag2_2          = orgBlock.error_flag2_2         ;
        block15.error_flag2_3          = orgBlock.error_flag2_3         ;
        block15.error_flag2_x          = orgBlock.error_flag2_x         ;
        block15.error_flag3_1          = orgBlock.error_flag3_1         ;
        block15.error_flag3_2          = orgBlock.error_flag3_2         ;
        block15.error_flag3_3          = orgBlock.error_flag3_3         ;
        block15.error_flag3_x          = orgBlock.error_flag3_x         ;
        block15.er_sen_cur_count       = orgBlock.er_sen_cur_count      ;
        block15.er_tsh_count           = orgBlock.er_tsh_count          ;
        block15.sw_flag_mem            = orgBlock.sw_flag_mem           ;
        block15.err_or_log             = orgBlock.err_or_log            ;
        block15.err_flag_all_1         = orgBlock.err_flag_all_1        ;
        block15.err_flag_all_2         = orgBlock.err_flag_all_2        ;
        block15.err_flag_all_3         = orgBlock.err_flag_all_3        ;
        block15.reserv_1               = orgBlock.reserv_1              ;
        block15.batt_rem_cap_dif       = ConvertFromBigEndian( orgBlock.batt_rem_cap_dif                             );
        // Halved after conversion, so a converted 7200 becomes 3600.0. heavy_duty_time below uses
        // the same factor.
        block15.motor_on_time          = ConvertFromBigEndian( orgBlock.motor_on_time                               ) / 2.0;
        // Tenths scaling after conversion, so a converted 1234 becomes 123.4. The eight mode
        // distances further down use the same factor.
        block15.init_odo_distance      = ConvertFromBigEndian( orgBlock.init_odo_distance                           ) / 10.0;
        block15.heavy_duty_time        = ConvertFromBigEndian( orgBlock.heavy_duty_time                             ) / 2.0;
        // The first and final distance fields for each error kind are converted but not scaled,
        // unlike init_odo_distance and the mode distances.
        block15.first_trq_short_distance = ConvertFromBigEndian( orgBlock.first_trq_short_distance );
        block15.final_trq_short_distance = ConvertFromBigEndian( orgBlock.final_trq_short_distance );
        block15.first_current_sensor_error_distance = ConvertFromBigEndian( orgBlock.first_current_sensor_error_distance );
        block15.final_current_sensor_error_distance = ConvertFromBigEndian( orgBlock.final_current_sensor_error_distance );
        block15.first_parameter_error_distance = ConvertFromBigEndian( orgBlock.first_parameter_error_distance );
        block15.final_parameter_error_distance = ConvertFromBigEndian( orgBlock.final_parameter_error_distance );
        block15.first_cs_error_distance  = ConvertFromBigEndian( orgBlock.first_cs_error_distance );
        block15.final_cs_error_distance  = ConvertFromBigEndian( orgBlock.final_cs_error_distance );
        block15.first_rom_id_error_distance = ConvertFromBigEndian( orgBlock.first_rom_id_error_distance );
        block15.final_rom_id_error_distance = ConvertFromBigEndian( orgBlock.final_rom_id_error_distance );
        block15.first_over_current_distance = ConvertFromBigEndian( orgBlock.first_over_current_distance );
        block15.final_over_current_distance = ConvertFromBigEndian( orgBlock.final_over_current_distance );
        block15.mode0_distance         = ConvertFromBigEndian( orgBlock.mode0_distance                              ) / 10.0;
        block15.mode1_distance         = ConvertFromBigEndian( orgBlock.mode1_distance                              ) / 10.0;
        block15.mode2_distance         = ConvertFromBigEndian( orgBlock.mode2_distance                              ) / 10.0;
        block15.mode3_distance         = ConvertFromBigEndian( orgBlock.mode3_distance                              ) / 10.0;
        block15.mode4_distance         = ConvertFromBigEndian( orgBlock.mode4_distance                              ) / 10.0;
        block15.mode5_distance         = ConvertFromBigEndian( orgBlock.mode5_distance                              ) / 10.0;
        block15.mode6_distance         = ConvertFromBigEndian( orgBlock.mode6_distance                              ) / 10.0;
        block15.mode7_distance         = ConvertFromBigEndian( orgBlock.mode7_distance                              ) / 10.0;
        // The three communication error counters are plain copies with no conversion.
        block15.sw_com_error_count     = orgBlock.sw_com_error_count    ;
        block15.battery_com_error_count = orgBlock.battery_com_error_count;
        block15.di2_com_error_count    = orgBlock.di2_com_error_count   ;
        block15.reserv_2_1             = orgBlock.reserv_2_1            ;
        // Subtracts an offset of 128 from the raw value: a raw 153 gives 25, a raw 128 gives 0 and
        // a raw 0 gives -128, so values below 128 come out negative.
        block15.batt_cell_max_tmp      = orgBlock.batt_cell_max_tmp - 128;
        block15.batt_fet_max_tmp       = orgBlock.batt_fet_max_tmp - 128;
        // The two pairs of motor rotation and wheel size values are converted with
        // ConvertFromBigEndian and stored without scaling.
        block15.max_spd1_motor_rot     = ConvertFromBigEndian( orgBlock.max_spd1_motor_rot                   );
        block15.max_spd1_wheel_size    = ConvertFromBigEndian( orgBlock.max_spd1_wheel_size                  );
        block15.max_spd2_motor_rot     = ConvertFromBigEndian( orgBlock.max_spd2_motor_rot                   );
        block15.max_spd2_wheel_size    = ConvertFromBigEndian( orgBlock.max_spd2_wheel_size                  );
        // mwire_max_tmp is copied raw, without the 128 offset applied to the two battery
        // temperatures above.
        block15.mwire_max_tmp          = orgBlock.mwire_max_tmp         ;
        block15.reserv_4_1             = orgBlock.reserv_4_1            ;
        block15.reserv_4_2             = orgBlock.reserv_4_2            ;
        block15.reserv_4_3             = orgBlock.reserv_4_3            ;
        block15.reserv_4_4             = orgBlock.reserv_4_4            ;
        block15.reserv_4_5             = orgBlock.reserv_4_5            ;
        block15.reserv_4_6             = orgBlock.reserv_4_6            ;
        block15.reserv_4_7             = orgBlock.reserv_4_7            ;
        block15.reserv_4_8             = orgBlock.reserv_4_8            ;
        block15.reserv_4_9             = orgBlock.reserv_4_9            ;
        block15.reserv_4_10            = orgBlock.reserv_4_10           ;
        block15.reserv_4_11            = orgBlock.reserv_4_11           ;
        block15.reserv_4_12            = orgBlock.reserv_4_12           ;
        block15.reserv_4_13            = orgBlock.reserv_4_13           ;
        block15.reserv_4_14            = orgBlock.reserv_4_14           ;
        block15.reserv_4_15            = orgBlock.reserv_4_15           ;
        block15.reserv_4_16            = orgBlock.reserv_4_16           ;
        block15.reserv_4_17            = orgBlock.reserv_4_17           ;
        block15.reserv_4_18            = orgBlock.reserv_4_18           ;
        block15.reserv_4_19            = orgBlock.reserv_4_19           ;
        block15.reserv_4_20            = orgBlock.reserv_4_20           ;
        block15.reserv_4_21            = orgBlock.reserv_4_21           ;
        block15.reserv_4_22            = orgBlock.reserv_4_22           ;
        block15.reserv_4_23            = orgBlock.reserv_4_23           ;
        block15.reserv_4_24            = orgBlock.reserv_4_24           ;
        block15.reserv_4_25            = orgBlock.reserv_4_25           ;
        block15.reserv_4_26            = orgBlock.reserv_4_26           ;
        block15.reserv_4_27            = orgBlock.reserv_4_27           ;
        block15.reserv_4_28            = orgBlock.reserv_4_28           ;
        block15.reserv_4_29            = orgBlock.reserv_4_29           ;


        return block15;
    }
    }
}
