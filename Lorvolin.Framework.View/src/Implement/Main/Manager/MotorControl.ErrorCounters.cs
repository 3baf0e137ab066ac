/*
 * Turns two indexed tables, _dtECData and _dtECRealData, into named read-only counters of the
 * motor controller. Every getter first calls GetCmdDataEcData and returns 0 when that call yields
 * null. Most getters then switch on GetConnectVersion, because the slot that holds a given counter
 * depends on the device family. For connect versions 8 and 9 each error group takes nine slots:
 * its value, then counts for bit7 down to bit0. The non-switching getters and the default branches
 * read groups of six slots: the value, four older values, then a total. Nothing in this part
 * writes either table, so every property only reads what the class last stored.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータ制御
    /// </summary>
    public partial class MotorControl
    {
        #region プロパティ

        /// <summary>
        /// エラー1の累計を取得
        /// </summary>
        public int Er1Bit0Cnt
        {
            // On versions 8 and 9 the first group takes slots 0 to 8, with the value at 0 and the
            // counts for bit7 to bit0 at 1 to 8, so the bit0 count lands at 0 + 8 = 8.
            get
            {
                // A null result from GetCmdDataEcData stands for no counter data, and the getter
                // returns 0 before touching the table. Every property in this part repeats this
                // guard, and each read makes the call again.
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                // The integer from GetConnectVersion selects the slot layout. It is fetched again
                // on every property read, so two reads can see different layouts if the connection
                // changes in between.
                switch (this.GetConnectVersion())
                {
                    // Versions 8 and 9 share one nine-slot layout, so case 8 falls through to case
                    // 9's slot.
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[8];
                    // Only versions 8 and 9 carry per-bit counts, so every other version gets 0.
                    // To a caller this looks the same as a real count of zero.
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2を取得
        /// </summary>
        public int Er2
        {
            // On versions 8 and 9 the second group starts at slot 9, right after the nine slots
            // 0–8 of the first group. Other versions start it at slot 6, after the six slots 0–5.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        // In the nine-slot layout group n starts at 9 × (n − 1); for n = 2 that
                        // gives 9.
                        return this._dtECData[9];
                    default:
                        // In the six-slot layout group n starts at 6 × (n − 1); for n = 2 that
                        // gives 6.
                        return this._dtECData[6];
                }
            }
        }

        /// <summary>
        /// MP2のエラー2（旧1）を取得
        /// </summary>
        public int Er2_Old1
        {
            // This getter does not switch on the version and reads slot 7 for every connected
            // device. On versions 8 and 9 the nine-slot layout puts a different counter in that
            // slot.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                // Slot 7 = 6 + 1, the first of four older values that follow the second group's
                // value at slot 6.
                return this._dtECData[7];
            }
        }

        /// <summary>
        /// MP2のエラー2（旧2）を取得
        /// </summary>
        public int Er2_Old2
        {
            // Slot 8 = 6 + 2 is read whatever the version. On versions 8 and 9 Er1Bit0Cnt reads
            // this same slot, so the number means something different there.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[8];
            }
        }

        /// <summary>
        /// MP2のエラー2（旧3）を取得
        /// </summary>
        public int Er2_Old3
        {
            // Slot 9 = 6 + 3, the third older value. On versions 8 and 9 the Er2 getter reads slot
            // 9 as the group's own value.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[9];
            }
        }

        /// <summary>
        /// MP2のエラー2（旧4）を取得
        /// </summary>
        public int Er2_Old4
        {
            // Slot 10 = 6 + 4 holds the fourth and last older value of the six-slot second group.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[10];
            }
        }

        /// <summary>
        /// MP2のエラー2（全体）を取得
        /// </summary>
        public int Er2_All
        {
            // Slot 11 closes the six-slot group: value at 6, older values at 7–10, total at 11.
            // The third group then starts at 12.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[11];
            }
        }

        /// <summary>
        /// エラー2（bit7）の累計を取得
        /// </summary>
        public int Er2Bit7Cnt
        {
            // On versions 8 and 9 the bit7 count sits right after the second group's value: 9 + 1
            // = 10.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[10];
                    default:
                        // Other versions keep no per-bit counts in this table, so 0 is returned.
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit6）の累計を取得
        /// </summary>
        public int Er2Bit6Cnt
        {
            // Bit6 count at 9 + 2 = 11. On other versions slot 11 holds the six-slot group's
            // total, which is one reason this getter only reads it on versions 8 and 9.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[11];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit5）の累計を取得
        /// </summary>
        public int Er2Bit5Cnt
        {
            // Bit5 count at 9 + 3 = 12. Counts run from bit7 downward, so bit k sits at the group
            // start + (8 − k).
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[12];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit4）の累計を取得
        /// </summary>
        public int Er2Bit4Cnt
        {
            // Bit4 count: 9 + (8 − 4) = 13.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[13];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit3）の累計を取得
        /// </summary>
        public int Er2Bit3Cnt
        {
            // Bit3 count: 9 + (8 − 3) = 14.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[14];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit2）の累計を取得
        /// </summary>
        public int Er2Bit2Cnt
        {
            // Bit2 count: 9 + (8 − 2) = 15.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[15];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit1）の累計を取得
        /// </summary>
        public int Er2Bit1Cnt
        {
            // Bit1 count: 9 + (8 − 1) = 16.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[16];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit0）の累計を取得
        /// </summary>
        public int Er2Bit0Cnt
        {
            // Bit0 count: 9 + 8 = 17, the last slot of the second nine-slot group. The third group
            // begins at 18.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[17];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3を取得
        /// </summary>
        public int Er3
        {
            // The third group's value sits at 9 × 2 = 18 on versions 8 and 9, and at 6 × 2 = 12 in
            // the six-slot layout.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[18];
                    default:
                        // The default branch covers every version other than 8 and 9, including
                        // values GetConnectVersion may return that are not listed anywhere here.
                        return this._dtECData[12];
                }
            }
        }

        /// <summary>
        /// MP2のエラー3（旧1）を取得
        /// </summary>
        public int Er3_Old1
        {
            // First older value of the third six-slot group: 12 + 1 = 13. It is read for every
            // version, with no switch.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[13];
            }
        }

        /// <summary>
        /// MP2のエラー3（旧2）を取得
        /// </summary>
        public int Er3_Old2
        {
            // Second older value: 12 + 2 = 14. It is read unconditionally, so on versions 8 and 9
            // it returns whatever the nine-slot layout stores at 14.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[14];
            }
        }

        /// <summary>
        /// MP2のエラー3（旧3）を取得
        /// </summary>
        public int Er3_Old3
        {
            // Third older value: 12 + 3 = 15.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[15];
            }
        }

        /// <summary>
        /// MP2のエラー3（旧4）を取得
        /// </summary>
        public int Er3_Old4
        {
            // Fourth older value: 12 + 4 = 16.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[16];
            }
        }

        /// <summary>
        /// MP2のエラー3（全体）を取得
        /// </summary>
        public int Er3_All
        {
            // The third group's total: 12 + 5 = 17, the group's last slot. The fourth six-slot
            // group then starts at 18.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[17];
            }
        }

        /// <summary>
        /// エラー3（bit7）の累計を取得
        /// </summary>
        public int Er3Bit7Cnt
        {
            // Bit7 count of the third group on versions 8 and 9: 18 + 1 = 19.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[19];
                    default:
                        // No per-bit counts outside versions 8 and 9, so 0.
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit6）の累計を取得
        /// </summary>
        public int Er3Bit6Cnt
        {
            // Bit6 count: 18 + 2 = 20.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[20];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit5）の累計を取得
        /// </summary>
        public int Er3Bit5Cnt
        {
            // Bit5 count: 18 + 3 = 21.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[21];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit4）の累計を取得
        /// </summary>
        public int Er3Bit4Cnt
        {
            // Bit4 count: 18 + 4 = 22.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[22];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit3）の累計を取得
        /// </summary>
        public int Er3Bit3Cnt
        {
            // Bit3 count: 18 + 5 = 23.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[23];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit2）の累計を取得
        /// </summary>
        public int Er3Bit2Cnt
        {
            // Bit2 count: 18 + 6 = 24.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[24];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit1）の累計を取得
        /// </summary>
        public int Er3Bit1Cnt
        {
            // Bit1 count: 18 + 7 = 25.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[25];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit0）の累計を取得
        /// </summary>
        public int Er3Bit0Cnt
        {
            // Bit0 count: 18 + 8 = 26, which ends the third nine-slot group.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[26];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4を取得
        /// </summary>
        public int Er4
        {
            // The fourth group's value is at 9 × 3 = 27 on versions 8 and 9, and at 6 × 3 = 18 in
            // the six-slot layout.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[27];
                    default:
                        // Slot 18 is also the slot that WR reads for versions 1–4 and 6, so for
                        // those versions both properties return the same table entry.
                        return this._dtECData[18];
                }
            }
        }

        /// <summary>
        /// MP2のエラー4（旧1）を取得
        /// </summary>
        public int Er4_Old1
        {
            // First older value of the fourth six-slot group: 18 + 1 = 19, read regardless of
            // version.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[19];
            }
        }

        /// <summary>
        /// MP2のエラー4（旧2）を取得
        /// </summary>
        public int Er4_Old2
        {
            // Second older value: 18 + 2 = 20.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[20];
            }
        }

        /// <summary>
        /// MP2のエラー4（旧3）を取得
        /// </summary>
        public int Er4_Old3
        {
            // Third older value: 18 + 3 = 21.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[21];
            }
        }

        /// <summary>
        /// MP2のエラー4（旧4）を取得
        /// </summary>
        public int Er4_Old4
        {
            // Fourth older value: 18 + 4 = 22.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[22];
            }
        }

        /// <summary>
        /// MP2のエラー4（全体）を取得
        /// </summary>
        public int Er4_All
        {
            // The fourth group's total: 18 + 5 = 23. Slot 24, right after it, is where WR reads
            // for versions 5 and 7.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                return this._dtECData[23];
            }
        }

        /// <summary>
        /// エラー4（bit7）の累計を取得
        /// </summary>
        public int Er4Bit7Cnt
        {
            // Bit7 count of the fourth group on versions 8 and 9: 27 + 1 = 28.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[28];
                    default:
                        // Other versions return 0, since they keep no per-bit counts.
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit6）の累計を取得
        /// </summary>
        public int Er4Bit6Cnt
        {
            // Bit6 count: 27 + 2 = 29.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[29];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit5）の累計を取得
        /// </summary>
        public int Er4Bit5Cnt
        {
            // Bit5 count: 27 + 3 = 30.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[30];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit4）の累計を取得
        /// </summary>
        public int Er4Bit4Cnt
        {
            // Bit4 count: 27 + 4 = 31.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[31];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit3）の累計を取得
        /// </summary>
        public int Er4Bit3Cnt
        {
            // Bit3 count: 27 + 5 = 32.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[32];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit2）の累計を取得
        /// </summary>
        public int Er4Bit2Cnt
        {
            // Bit2 count: 27 + 6 = 33.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[33];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit1）の累計を取得
        /// </summary>
        public int Er4Bit1Cnt
        {
            // Bit1 count: 27 + 7 = 34.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[34];
                    default:
                        return 0;
                }
            }
        }
        /// <summary>
        /// エラー4（bit0）の累計を取得
        /// </summary>
        public int Er4Bit0Cnt
        {
            // Bit0 count: 27 + 8 = 35, the end of the fourth nine-slot group.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[35];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5を取得
        /// </summary>
        public int Er5
        {
            // A fifth group exists only in the nine-slot layout, with its value at 9 × 4 = 36.
            // Every other version gets 0.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[36];
                    default:
                        // The six-slot layout defines no fifth group, so 0 is returned here
                        // instead of reading past its last group.
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit7）の累計を取得
        /// </summary>
        public int Er5Bit7Cnt
        {
            // Bit7 count of the fifth group: 36 + 1 = 37.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[37];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit6）の累計を取得
        /// </summary>
        public int Er5Bit6Cnt
        {
            // Bit6 count: 36 + 2 = 38.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[38];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit5）の累計を取得
        /// </summary>
        public int Er5Bit5Cnt
        {
            // Bit5 count: 36 + 3 = 39.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[39];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit4）の累計を取得
        /// </summary>
        public int Er5Bit4Cnt
        {
            // Bit4 count: 36 + 4 = 40.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[40];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit3）の累計を取得
        /// </summary>
        public int Er5Bit3Cnt
        {
            // Bit3 count: 36 + 5 = 41.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[41];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit2）の累計を取得
        /// </summary>
        public int Er5Bit2Cnt
        {
            // Bit2 count: 36 + 6 = 42.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[42];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit1）の累計を取得
        /// </summary>
        public int Er5Bit1Cnt
        {
            // Bit1 count: 36 + 7 = 43.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[43];
                    default:
                        return 0;
                }
            }
        }
        /// <summary>
        /// エラー5（bit0）の累計を取得
        /// </summary>
        public int Er5Bit0Cnt
        {
            // Bit0 count: 36 + 8 = 44, which closes the fifth group.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[44];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6を取得
        /// </summary>
        public int Er6
        {
            // The sixth group's value at 9 × 5 = 45, again only for versions 8 and 9.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[45];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（bit7）の累計を取得
        /// </summary>
        public int Er6Bit7Cnt
        {
            // Bit7 count of the sixth group: 45 + 1 = 46.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[46];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（bit6）の累計を取得
        /// </summary>
        public int Er6Bit6Cnt
        {
            // Bit6 count: 45 + 2 = 47.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[47];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（bit5）の累計を取得
        /// </summary>
        public int Er6Bit5Cnt
        {
            // Bit5 count: 45 + 3 = 48.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[48];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（bit4）の累計を取得
        /// </summary>
        public int Er6Bit4Cnt
        {
            // Bit4 count: 45 + 4 = 49.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[49];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（bit3）の累計を取得
        /// </summary>
        public int Er6Bit3Cnt
        {
            // Bit3 count: 45 + 5 = 50.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[50];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（bit2）の累計を取得
        /// </summary>
        public int Er6Bit2Cnt
        {
            // Bit2 count: 45 + 6 = 51.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[51];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（bit1）の累計を取得
        /// </summary>
        public int Er6Bit1Cnt
        {
            // Bit1 count: 45 + 7 = 52.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[52];
                    default:
                        return 0;
                }
            }
        }
        /// <summary>
        /// エラー6（bit0）の累計を取得
        /// </summary>
        public int Er6Bit0Cnt
        {
            // Bit0 count: 45 + 8 = 53, the last slot of the sixth group. The write count follows
            // at 54.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[53];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// 書込回数を取得
        /// </summary>
        public int WR
        {
            // Of these getters, only WR maps versions beyond 8 and 9, placing the count in one of
            // three slots by device family. Any version number not listed returns 0.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                // Worked example: GetConnectVersion returns 5, so the second case group matches
                // and slot 24 is read. A return of 3 selects slot 18, and 8 selects slot 54.
                switch (this.GetConnectVersion())
                {
                    // Versions 1, 2, 3, 4 and 6 fall through to one shared slot.
                    case 1:                 //CS300,CS290
                    case 2:                 //CS300Nm
                    case 3:                 //CS290Nm
                    case 4:                 //MP1,MP1mini
                    case 6:                 //MP1–PF-XX-ZC,MP1–PF-XX-ZC2
                        return this._dtECData[18];
                    // Versions 5 and 7 share slot 24, which directly follows the fourth six-slot
                    // group ending at 23.
                    case 5:                 //MP2,MP2A,MP2-VH,MP2Z,MP2-VHW-1-ZC2,MP2DSA-V,MP2DSC-V,WOODPECKER
                    case 7:                 //MP2-PF-XX-ZC
                        return this._dtECData[24];
                    // In the nine-slot layout the write count comes after six groups of nine
                    // slots: 6 × 9 = 54.
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[54];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// 下位書込回数を取得
        /// </summary>
        public int WR2
        {
            // A second write counter exists only on versions 8 and 9, in slot 55 right after WR's
            // slot 54. All other versions get 0.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECData[55];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー1（リアル値）を取得
        /// </summary>
        public int Er1Real
        {
            // The real-value table uses the same group layouts as _dtECData. This getter passes
            // true to GetCmdDataEcData, as do the real value, older-value and total getters for
            // groups one to four.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    // Both branches read slot 0 because the first group starts the table in either
                    // layout.
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[0];
                    default:
                        return this._dtECRealData[0];
                }
            }
        }

        /// <summary>
        /// エラー1（リアル値・旧1）を取得
        /// </summary>
        public int Er1Real_Old1
        {
            // First older real value of the first six-slot group: 0 + 1 = 1, read for every
            // version.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[1];
            }
        }

        /// <summary>
        /// エラー1（リアル値・旧2）を取得
        /// </summary>
        public int Er1Real_Old2
        {
            // Second older real value: 0 + 2 = 2.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[2];
            }
        }

        /// <summary>
        /// エラー1（リアル値・旧3）を取得
        /// </summary>
        public int Er1Real_Old3
        {
            // Third older real value: 0 + 3 = 3.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[3];
            }
        }

        /// <summary>
        /// エラー1（リアル値・旧4）を取得
        /// </summary>
        public int Er1Real_Old4
        {
            // Fourth older real value: 0 + 4 = 4.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[4];
            }
        }

        /// <summary>
        /// エラー1（リアル値・全体）を取得
        /// </summary>
        public int Er1Real_All
        {
            // The first real group's total at 0 + 5 = 5. The second six-slot group begins at 6, as
            // Er2Real's default branch shows.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[5];
            }
        }

        /// <summary>
        /// エラー1（bit7・リアル値）の累計を取得
        /// </summary>
        public int Er1RealBit7Cnt
        {
            // This getter and the other real-value bit counts pass false, not true, to
            // GetCmdDataEcData. On versions 8 and 9 the bit7 count sits at 0 + 1 = 1, the slot
            // Er1Real_Old1 reads on other versions.
            get
            {
                // Only a null result stops the read, whichever flag is passed.
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[1];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー1（bit6・リアル値）の累計を取得
        /// </summary>
        public int Er1RealBit6Cnt
        {
            // Bit6 real count: 0 + 2 = 2.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[2];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー1（bit5・リアル値）の累計を取得
        /// </summary>
        public int Er1RealBit5Cnt
        {
            // Bit5 real count: 0 + 3 = 3.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[3];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー1（bit4・リアル値）の累計を取得
        /// </summary>
        public int Er1RealBit4Cnt
        {
            // Bit4 real count: 0 + 4 = 4.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[4];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー1（bit3・リアル値）の累計を取得
        /// </summary>
        public int Er1RealBit3Cnt
        {
            // Bit3 real count: 0 + 5 = 5. In the six-slot layout this slot is Er1Real_All's total.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[5];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー1（bit2・リアル値）の累計を取得
        /// </summary>
        public int Er1RealBit2Cnt
        {
            // Bit2 real count: 0 + 6 = 6.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[6];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー1（bit1・リアル値）の累計を取得
        /// </summary>
        public int Er1RealBit1Cnt
        {
            // Bit1 real count: 0 + 7 = 7.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[7];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー1（bit0・リアル値）の累計を取得
        /// </summary>
        public int Er1RealBit0Cnt
        {
            // Bit0 real count: 0 + 8 = 8, the end of the first nine-slot real group.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[8];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（リアル値）を取得
        /// </summary>
        public int Er2Real
        {
            // The second real group starts at 9 on versions 8 and 9, and at 6 otherwise. This
            // matches Er2 in the other table.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[9];
                    default:
                        return this._dtECRealData[6];
                }
            }
        }

        /// <summary>
        /// エラー2（リアル値）を取得
        /// </summary>
        public int Er2Real_Old1
        {
            // First older real value of the second six-slot group: 6 + 1 = 7, read without a
            // version check.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[7];
            }
        }

        /// <summary>
        /// MP2のエラー2（リアル値・旧2）を取得
        /// </summary>
        public int Er2Real_Old2
        {
            // Second older real value: 6 + 2 = 8.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[8];
            }
        }

        /// <summary>
        /// MP2のエラー2（リアル値・旧3）を取得
        /// </summary>
        public int Er2Real_Old3
        {
            // Third older real value: 6 + 3 = 9. On versions 8 and 9 Er2Real reads this slot as
            // the group value.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[9];
            }
        }

        /// <summary>
        /// MP2のエラー2（リアル値・旧4）を取得
        /// </summary>
        public int Er2Real_Old4
        {
            // Fourth older real value: 6 + 4 = 10.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[10];
            }
        }

        /// <summary>
        /// MP2のエラー2（リアル値・全体）を取得
        /// </summary>
        public int Er2Real_All
        {
            // Total of the second six-slot real group: 6 + 5 = 11.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[11];
            }
        }

        /// <summary>
        /// エラー2（bit7・リアル値）の累計を取得
        /// </summary>
        public int Er2RealBit7Cnt
        {
            // Bit7 real count of the second group on versions 8 and 9: 9 + 1 = 10.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[10];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit6・リアル値）の累計を取得
        /// </summary>
        public int Er2RealBit6Cnt
        {
            // Bit6 real count: 9 + 2 = 11.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[11];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit5・リアル値）の累計を取得
        /// </summary>
        public int Er2RealBit5Cnt
        {
            // Bit5 real count: 9 + 3 = 12.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[12];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit4・リアル値）の累計を取得
        /// </summary>
        public int Er2RealBit4Cnt
        {
            // Bit4 real count: 9 + 4 = 13.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[13];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit3・リアル値）の累計を取得
        /// </summary>
        public int Er2RealBit3Cnt
        {
            // Bit3 real count: 9 + 5 = 14.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[14];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit2・リアル値）の累計を取得
        /// </summary>
        public int Er2RealBit2Cnt
        {
            // Bit2 real count: 9 + 6 = 15.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[15];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit1・リアル値）の累計を取得
        /// </summary>
        public int Er2RealBit1Cnt
        {
            // Bit1 real count: 9 + 7 = 16.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[16];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー2（bit0・リアル値）の累計を取得
        /// </summary>
        public int Er2RealBit0Cnt
        {
            // Bit0 real count: 9 + 8 = 17, the end of the second nine-slot real group.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[17];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（リアル値）を取得
        /// </summary>
        public int Er3Real
        {
            // The third real group's value is at 18 on versions 8 and 9, and at 12 in the six-slot
            // layout.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[18];
                    default:
                        return this._dtECRealData[12];
                }
            }
        }

        /// <summary>
        /// エラー3（リアル値・旧1）を取得
        /// </summary>
        public int Er3Real_Old1
        {
            // First older real value of the third six-slot group: 12 + 1 = 13.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[13];
            }
        }

        /// <summary>
        /// MP2のエラー3（リアル値・旧2）を取得
        /// </summary>
        public int Er3Real_Old2
        {
            // Second older real value: 12 + 2 = 14.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[14];
            }
        }

        /// <summary>
        /// MP2のエラー3（リアル値・旧3）を取得
        /// </summary>
        public int Er3Real_Old3
        {
            // Third older real value: 12 + 3 = 15.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[15];
            }
        }

        /// <summary>
        /// MP2のエラー3（リアル値・旧4）を取得
        /// </summary>
        public int Er3Real_Old4
        {
            // Fourth older real value: 12 + 4 = 16.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[16];
            }
        }

        /// <summary>
        /// MP2のエラー3（リアル値・全体）を取得
        /// </summary>
        public int Er3Real_All
        {
            // Total of the third six-slot real group: 12 + 5 = 17.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[17];
            }
        }

        /// <summary>
        /// エラー3（bit7・リアル値）の累計を取得
        /// </summary>
        public int Er3RealBit7Cnt
        {
            // Bit7 real count of the third group: 18 + 1 = 19, on versions 8 and 9 only.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[19];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit6・リアル値）の累計を取得
        /// </summary>
        public int Er3RealBit6Cnt
        {
            // Bit6 real count: 18 + 2 = 20.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[20];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit5・リアル値）の累計を取得
        /// </summary>
        public int Er3RealBit5Cnt
        {
            // Bit5 real count: 18 + 3 = 21.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[21];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit4・リアル値）の累計を取得
        /// </summary>
        public int Er3RealBit4Cnt
        {
            // Bit4 real count: 18 + 4 = 22.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[22];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit3・リアル値）の累計を取得
        /// </summary>
        public int Er3RealBit3Cnt
        {
            // Bit3 real count: 18 + 5 = 23.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[23];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit2・リアル値）の累計を取得
        /// </summary>
        public int Er3RealBit2Cnt
        {
            // Bit2 real count: 18 + 6 = 24.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[24];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit1・リアル値）の累計を取得
        /// </summary>
        public int Er3RealBit1Cnt
        {
            // Bit1 real count: 18 + 7 = 25.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[25];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー3（bit0・リアル値）の累計を取得
        /// </summary>
        public int Er3RealBit0Cnt
        {
            // Bit0 real count: 18 + 8 = 26.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[26];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（リアル値）を取得
        /// </summary>
        public int Er4Real
        {
            // The fourth real group's value is at 27 on versions 8 and 9, and at 18 in the
            // six-slot layout.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[27];
                    default:
                        return this._dtECRealData[18];
                }
            }
        }

        /// <summary>
        /// エラー4（リアル値・旧1）を取得
        /// </summary>
        public int Er4Real_Old1
        {
            // First older real value of the fourth six-slot group: 18 + 1 = 19.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[19];
            }
        }

        /// <summary>
        /// MP2のエラー4（リアル値・旧2）を取得
        /// </summary>
        public int Er4Real_Old2
        {
            // Second older real value: 18 + 2 = 20.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[20];
            }
        }

        /// <summary>
        /// MP2のエラー4（リアル値・旧3）を取得
        /// </summary>
        public int Er4Real_Old3
        {
            // Third older real value: 18 + 3 = 21.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[21];
            }
        }

        /// <summary>
        /// MP2のエラー4（リアル値・旧4）を取得
        /// </summary>
        public int Er4Real_Old4
        {
            // Fourth older real value: 18 + 4 = 22.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[22];
            }
        }

        /// <summary>
        /// MP2のエラー4（リアル値・全体）を取得
        /// </summary>
        public int Er4Real_All
        {
            // Total of the fourth six-slot real group: 18 + 5 = 23, the last real slot the
            // six-slot layout reaches here.
            get
            {
                if (this.GetCmdDataEcData(true) == null) { return 0; }
                return this._dtECRealData[23];
            }
        }

        /// <summary>
        /// エラー4（bit7・リアル値）の累計を取得
        /// </summary>
        public int Er4RealBit7Cnt
        {
            // Bit7 real count of the fourth group: 27 + 1 = 28.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[28];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit6・リアル値）の累計を取得
        /// </summary>
        public int Er4RealBit6Cnt
        {
            // Bit6 real count: 27 + 2 = 29.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[29];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit5・リアル値）の累計を取得
        /// </summary>
        public int Er4RealBit5Cnt
        {
            // Bit5 real count: 27 + 3 = 30.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[30];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit4・リアル値）の累計を取得
        /// </summary>
        public int Er4RealBit4Cnt
        {
            // Bit4 real count: 27 + 4 = 31.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[31];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit3・リアル値）の累計を取得
        /// </summary>
        public int Er4RealBit3Cnt
        {
            // Bit3 real count: 27 + 5 = 32.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[32];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit2・リアル値）の累計を取得
        /// </summary>
        public int Er4RealBit2Cnt
        {
            // Bit2 real count: 27 + 6 = 33.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[33];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit1・リアル値）の累計を取得
        /// </summary>
        public int Er4RealBit1Cnt
        {
            // Bit1 real count: 27 + 7 = 34.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[34];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー4（bit0・リアル値）の累計を取得
        /// </summary>
        public int Er4RealBit0Cnt
        {
            // Bit0 real count: 27 + 8 = 35.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[35];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（リアル値）を取得
        /// </summary>
        public int Er5Real
        {
            // The fifth real group exists only on versions 8 and 9, with its value at 9 × 4 = 36.
            // Unlike the first four real values, this getter passes false to GetCmdDataEcData.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[36];
                    default:
                        // Other versions have no fifth real group, so 0.
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit7・リアル値）の累計を取得
        /// </summary>
        public int Er5RealBit7Cnt
        {
            // Bit7 real count of the fifth group: 36 + 1 = 37.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[37];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit6・リアル値）の累計を取得
        /// </summary>
        public int Er5RealBit6Cnt
        {
            // Bit6 real count: 36 + 2 = 38.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[38];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit5・リアル値）の累計を取得
        /// </summary>
        public int Er5RealBit5Cnt
        {
            // Bit5 real count: 36 + 3 = 39.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[39];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit4・リアル値）の累計を取得
        /// </summary>
        public int Er5RealBit4Cnt
        {
            // Bit4 real count: 36 + 4 = 40.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[40];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit3・リアル値）の累計を取得
        /// </summary>
        public int Er5RealBit3Cnt
        {
            // Bit3 real count: 36 + 5 = 41.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[41];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit2・リアル値）の累計を取得
        /// </summary>
        public int Er5RealBit2Cnt
        {
            // Bit2 real count: 36 + 6 = 42.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[42];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit1・リアル値）の累計を取得
        /// </summary>
        public int Er5RealBit1Cnt
        {
            // Bit1 real count: 36 + 7 = 43.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[43];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー5（bit0・リアル値）の累計を取得
        /// </summary>
        public int Er5RealBit0Cnt
        {
            // Bit0 real count: 36 + 8 = 44.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[44];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（リアル値）を取得
        /// </summary>
        public int Er6Real
        {
            // The sixth real group's value at 9 × 5 = 45, for versions 8 and 9 only. It passes
            // false, like Er5Real.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[45];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（bit7・リアル値）の累計を取得
        /// </summary>
        public int Er6RealBit7Cnt
        {
            // Bit7 real count of the sixth group: 45 + 1 = 46.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[46];
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// エラー6（bit6・リアル値）の累計を取得
        /// </summary>
        public int Er6RealBit6Cnt
        {
            // Bit6 real count: 45 + 2 = 47, the highest real-table slot any getter in this part
            // reads.
            get
            {
                if (this.GetCmdDataEcData(false) == null) { return 0; }
                switch (this.GetConnectVersion())
                {
                    case 8:                 //MP1
                    case 9:                 //MP1+
                        return this._dtECRealData[47];
                    default:
                        return 0;
                }
            }
        }
        #endregion
    }
}
