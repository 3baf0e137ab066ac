/*
 * Clears the log or error history held in two device blocks, 14 and 15. Each command reads both
 * blocks, folds block 15's current values into block 14 field by field, resets block 15's fields
 * to defaults, and writes and verifies block 14 before block 15. A static table, built once in the
 * static constructor, maps each byte offset to its field length, default bytes, limit bytes, merge
 * rule and whether it belongs to log clearing, error clearing or both. SetBlockData applies one
 * entry's rule, and the CreateBlockData methods walk the table and restamp block 14's trailing
 * four-byte checksum. InitBlock14 rebuilds block 14 from block 15 when either of its counters
 * reads FF FF, and the two public commands report failures as ResultParamType values instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Framework.View.Interface;
using System.IO;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータクリアログ管理クラス(2013年モデル)
    /// </summary>
    class MotorClearLogCenter2013 : BaseMotorClearLog
    {
        /// <summary>
        /// ログ用Block情報定義クラス
        /// </summary>
        /// <remarks></remarks>
        public class BlockLogData
        {
            /// <summary>
            /// Block情報を取得・設定します
            /// </summary>
            public byte[] BlockData { get; private set; }

            /// <summary>
            /// Block情報を数値に変換した値を取得・設定します
            /// </summary>
            public long BlockValue { get; private set; }

            /// <summary>
            /// ログ用 情報を取得・設定します
            /// </summary>
            public bool IsForClearLog { get; private set; }

            /// <summary>
            /// エラー用 情報を取得・設定します
            /// </summary>
            public bool IsForClearErr { get; private set; }

            /// <summary>
            /// 指定したデータと指定位置からサイズ分データを取得し
            /// 新しくオブジェクトを作成
            /// </summary>
            /// <param name="block">変換対象データ</param>
            /// <param name="addr">取得開始位置</param>
            /// <param name="size">取得サイズ</param>
            /// <param name="forClearLog">ログ用属性</param>
            /// <param name="forClearErr">エラー用属性</param>
            /// <remarks></remarks>
            public BlockLogData(byte[] block, int addr, int size, bool forClearLog, bool forClearErr)
            {
                // Copies size bytes starting at addr into a new array, so the object keeps its own
                // snapshot even when the source block is written afterwards; Array.Copy throws
                // when addr + size runs past the end of block. BlockValue is that snapshot read as
                // a big-endian number, e.g. bytes 01 2C give 300.
                this.BlockData = new byte[size];
                Array.Copy(block, addr, this.BlockData, 0, size);
                this.BlockValue = BlockBase.ConvertFromBigEndian(this.BlockData);
                this.IsForClearLog = forClearLog;
                this.IsForClearErr = forClearErr;
            }
        }

        /// <summary>
        /// 設定値格納Blockの位置とフラグと値を格納するDictionary
        /// </summary>
        private static Dictionary<int, BlockDictionaryData> _dicBlockDefData;

        #region Block情報格納用Dictionaryのパス名設定
        /// <summary>
        /// Byte offsets within a block. 118, 120 and 122 each start a two-byte counter, and the
        /// pairs 120-121 and 122-123 also serve as the markers IsInitBlock14 checks.
        /// </summary>
        private const int ADDR_CHECKSUM_ERROR_NUM = 118;
        private const int ADDR_CLEAR_LOG_NUM = 120;
        private const int ADDR_CLEAR_ERROR_NUM = 122;
        /// <summary>
        /// During error clearing each ERRORn_ALL byte collects, by OR, the four ERRORn_OLD bytes of
        /// its group: 28 takes 12-15, 29 takes 16-19 and 30 takes 20-23.
        /// </summary>
        private const int ADDR_ERROR1_ALL = 28;
        private const int ADDR_ERROR1_OLD1 = 12;
        private const int ADDR_ERROR1_OLD2 = 13;
        /// <summary>
        /// ADDR_ERROR1_OLD3 and ADDR_ERROR1_OLD4 double as the block numbers 14 and 15 in the read,
        /// write and verify calls, besides being byte offsets in the table.
        /// </summary>
        private const int ADDR_ERROR1_OLD3 = 14;
        private const int ADDR_ERROR1_OLD4 = 15;
        private const int ADDR_ERROR2_ALL = 29;
        private const int ADDR_ERROR2_OLD1 = 16;
        private const int ADDR_ERROR2_OLD2 = 17;
        private const int ADDR_ERROR2_OLD3 = 18;
        private const int ADDR_ERROR2_OLD4 = 19;
        private const int ADDR_ERROR3_ALL = 30;
        private const int ADDR_ERROR3_OLD1 = 20;
        private const int ADDR_ERROR3_OLD2 = 21;
        private const int ADDR_ERROR3_OLD3 = 22;
        private const int ADDR_ERROR3_OLD4 = 23;
        #endregion

        /// <summary>
        /// デバッグ用Block情報出力ファイル名
        /// </summary>
        static string _OutputBlockDataFileNameForDebug = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="funcManager">機能管理コントロール</param>
        /// <param name="connectManager">常設汎用通信管理コントロール</param>
        /// <remarks></remarks>
        public MotorClearLogCenter2013(FunctionManager funcManager, ConnectManager connectManager)
            : base(funcManager, connectManager)
        {
        }

        /// <summary>
        /// 16進数のサイズ分切り取った数値配列を作成する
        /// </summary>
        /// <param name="block">切り取り元 Block配列</param>
        /// <param name="addr">該当addr位置</param>
        /// <returns>配列</returns>
        public static BlockLogData GetBlockData(byte[] block, int addr)
        {
            // A null block yields null; InitBlock14 relies on this when it passes a null block 15,
            // leaving curValue null for the Special4 rule, which does not read it.
            if (block == null)
            {
                return null;
            }
            // Folds the offset into 0..127 for non-negative input, e.g. 130 becomes 2; a negative
            // offset stays negative, matches no key and returns null.
            addr = addr % 128;
            // Only offsets registered in the static table produce data. The slice length comes
            // from the entry's DefaultData, so offset 34 yields four bytes and offset 0 yields
            // one.
            if (!_dicBlockDefData.ContainsKey(addr))
            {
                // 存在しない場合
                return null;
            }

            // 指定したデータと指定位置からサイズ分データを取得し新しくオブジェクトを作成
            return new BlockLogData(block, addr, _dicBlockDefData[addr].DefaultData.Length, _dicBlockDefData[addr].IsForClearLog, _dicBlockDefData[addr].IsForClearErr);
        }

        /// <summary>
        /// Block14の初期化確認
        /// </summary>
        /// <param name="blk14">確認対象のBlock</param>
        /// <returns>True == 初期化済み / False == 未初期化</returns>
        /// <remarks></remarks>
        private bool IsInitBlock14(byte[] blk14)
        {
            // FF FF in both bytes of the log-clear counter at 120-121 marks the block as not
            // initialized, whatever the rest of the block holds.
            if (0xFF == blk14[ADDR_CLEAR_LOG_NUM] && 0xFF == blk14[ADDR_CLEAR_LOG_NUM + 1])
            {
                return false;
            }

            // The error-clear counter at 122-123 is checked the same way, so FF FF in either
            // counter is enough to report the block as uninitialized.
            if (0xFF == blk14[ADDR_CLEAR_ERROR_NUM] && 0xFF == blk14[ADDR_CLEAR_ERROR_NUM + 1])
            {
                return false;
            }
            // Reached only when neither counter reads FF FF, e.g. 00 03 at 120-121 and 00 00 at
            // 122-123.
            return true;
        }

        /// <summary>
        /// Block14の初期化処理
        /// </summary>
        /// <param name="blk14">初期化対象</param>
        /// <param name="blk15">Block15</param>
        /// <remarks></remarks>
        private void InitBlock14(byte[] blk14, byte[] blk15, bool? targetClearLog)
        {
            // Block15のデータをBlock14にコピー
            Array.Copy(blk15, blk14, blk15.Length);

            // After block 15 is copied over block 14, a true argument resets every entry flagged
            // IsForClearErr to its default, and a false argument resets every entry flagged
            // IsForClearLog. A null argument skips both this reset and the counter step below.
            if (targetClearLog.HasValue)
            {
                foreach (int blockPos in _dicBlockDefData.Keys)
                {
                    BlockDictionaryData data = _dicBlockDefData[blockPos];

                    // The counters at 118, 120 and 122 carry both flags, so they match whichever
                    // branch runs and are reset to 00 00 either way.
                    if (targetClearLog.Value && data.IsForClearErr)
                    {
                        Array.Copy(data.DefaultData, 0, blk14, blockPos, data.DefaultData.Length);
                    }
                    else if (!targetClearLog.Value && data.IsForClearLog)
                    {
                        Array.Copy(data.DefaultData, 0, blk14, blockPos, data.DefaultData.Length);
                    }
                }
            }

            // The counter for the operation in progress is then raised from the freshly reset 00
            // 00 by its Special4 rule. Block 15 is passed as null so only block 14 changes, and
            // the checksum over the result is stored in the last four bytes afterwards.
            if (targetClearLog.HasValue)
            {
                if (targetClearLog.Value)
                {
                    // ﾛｸﾞ消去回数を再初期化
                    BlockDictionaryData data = _dicBlockDefData[ADDR_CLEAR_LOG_NUM];
                    // Special4 reads the counter from block 14 itself and adds one, so this writes
                    // 00 01 at 120-121.
                    SetBlockData(blk14, null, ADDR_CLEAR_LOG_NUM, data.SetType, data.DefaultData, data.MaxMinData);
                }
                else
                {
                    // エラー消去回数を再初期化
                    BlockDictionaryData data = _dicBlockDefData[ADDR_CLEAR_ERROR_NUM];
                    // Writes 00 01 at 122-123 in the same way for an error clear.
                    SetBlockData(blk14, null, ADDR_CLEAR_ERROR_NUM, data.SetType, data.DefaultData, data.MaxMinData);
                }
            }
            // Block14のチェックサム作成
            ulong blk14Checksum = BlockBase.CreateBlockDataCheckSum(blk14, 0, blk14.Length - 4 - 1);
            // ビッグエンディアンのバイト配列に変換
            byte[] bigEndianBlk14Checksum = ParameterWrite.ConvertToMotorData((uint)blk14Checksum, 4);
            // Block14に反映
            Array.Copy(bigEndianBlk14Checksum, 0, blk14, blk14.Length - 4, bigEndianBlk14Checksum.Length);
        }

        /// <summary>
        /// Block14 のチェックサムと値が一致するか
        /// </summary>
        /// <param name="blk14">対象Block</param>
        /// <returns>True == 一致する / False == 一致しない</returns>
        /// <remarks></remarks>
        private bool GetChecksumBlock14(byte[] blk14)
        {
            // プログラムから確認
            byte[] blk14Checksum = new byte[4];
            // 格納されているチェックサムを取得
            Array.Copy(blk14, blk14.Length - 4, blk14Checksum, 0, blk14Checksum.Length);

            // ビッグエンディアンから数値に変換
            ulong readChecksum = (ulong)BlockBase.ConvertFromBigEndian(blk14Checksum);

            // Block14を元にチェックサムを作成
            ulong calcChecksum = BlockBase.CreateBlockDataCheckSum(blk14, 0, blk14.Length - 4 - 1);

            // Reads the stored value from the last four bytes as big-endian and recomputes it over
            // the same range that InitBlock14 and the CreateBlockData methods use. A block they
            // stamped, with no bytes changed since, therefore compares equal.
            return (readChecksum == calcChecksum);
        }


        /// <summary>
        /// ログ消去コマンドの書込み
        /// </summary>
        /// <returns>ResultParamType</returns>
        /// <remarks></remarks>
        public override ResultParamType WriteMotorClearLogCommand()
        {
            // Any exception thrown by communication or array copying in the steps below is turned
            // into ResultParamType.Failed by the catch at the end.
            try
            {
                bool flag = true;
                byte[] blk14;
                byte[] blk15;

                // Stays true when block 14 needs initializing, because its checksum is not checked
                // on that path.
                bool checksumOld = true;

                // Reads block 14, whose number is the payload byte. The result is fetched right
                // after each read, before the next command is sent.
                flag = _connectManager.WriteCommand(CommunicationTypeMode.CMD_MODE_READ_MODE_1, (byte)ModeCommand.CmdBlkRead, new byte[] { ADDR_ERROR1_OLD3 });	// ADR_ERROR1_OLD3
                if (! flag)
                {
                    // 失敗
                    return ResultParamType.Failed;
                }
                blk14 = _connectManager.GetResultBlkData();

                flag = _connectManager.WriteCommand(CommunicationTypeMode.CMD_MODE_READ_MODE_1, (byte)ModeCommand.CmdBlkRead, new byte[] { ADDR_ERROR1_OLD4 });	// ADR_ERROR1_OLD4
                if (!flag)
                {
                    // 失敗
                    return ResultParamType.Failed;
                }
                // Block 15 is read second; its values are merged into block 14 and its fields are
                // then reset to defaults.
                blk15 = _connectManager.GetResultBlkData();

                // Block14が初期値か
                flag = IsInitBlock14(blk14);
                // flag is true when block 14 already holds counters, and then its checksum is
                // checked and the merge works on it. When flag is false, InitBlock14 rebuilds
                // block 14 and CreateBlockDataForClearLog receives null for it, so only block 15
                // is reset and block 14 is written as InitBlock14 left it.
                if (!flag)
                {
                    // 初期化する
                    InitBlock14(blk14, blk15, true);
                }
                else
                {
                    // Block14のチェックサムが一致するか
                    checksumOld = GetChecksumBlock14(blk14);
                }

                //パラメータ生成
                flag = CreateBlockDataForClearLog(checksumOld, flag ? blk14 : null, blk15);
                // CreateBlockDataForClearLog returns true on every path it has, so failures in
                // that step arrive only as exceptions caught below.
                if (!flag)
                {
                    // パラメータ生成エラー
                    return ResultParamType.Failed;
                }

                // -- 基板に書込みを行う --
                // サーボ基板ブロックライト（詳細情報）
                flag = _connectManager.MotorParameterUpdateWriteData(ADDR_ERROR1_OLD3, blk14, false); // ADR_ERROR1_OLD3
                // Block 14 is written and verified before block 15 is sent. If block 14 fails,
                // block 15 on the board keeps the values that have not yet been merged.
                if (!flag)
                {
                    return ResultParamType.Failed;
                }

                // The verify call replaces blk14 with what it reads back. A false result with a
                // null readback counts as a communication failure, and a false result with data
                // counts as a verify mismatch.
                flag = _connectManager.MotorParameterVerifyData(ADDR_ERROR1_OLD3, blk14, out blk14);
                if (!flag)
                {
                    if (blk14 == null)
                    {
                        // 通信エラー
                        return ResultParamType.Failed;
                    }
                    else
                    {
                        // ベリファイエラー
                        return ResultParamType.VerifyError;
                    }
                }

                // サーボ基板ブロックライト（詳細情報）
                flag = _connectManager.MotorParameterUpdateWriteData(ADDR_ERROR1_OLD4, blk15, false); // ADR_ERROR1_OLD4
                // Block 15, now holding defaults in the cleared entries, is written only after
                // block 14 has verified.
                if (!flag)
                {
                    return ResultParamType.Failed;
                }

                // blk14 only receives the readback of block 15 here; block 14 has already been
                // written and verified, so its earlier contents are no longer needed.
                flag = _connectManager.MotorParameterVerifyData(ADDR_ERROR1_OLD4, blk15, out blk14);
                if (!flag)
                {
                    if (blk14 == null)
                    {
                        // 通信エラー
                        return ResultParamType.Failed;
                    }
                    else
                    {
                        // ベリファイエラー
                        return ResultParamType.VerifyError;
                    }
                }

                // Both blocks were written and read back matching.
                return ResultParamType.Success;
            }
            catch (Exception)
            {
                return ResultParamType.Failed;
            }
        }

        #region コンストラクタ
        /// <summary>
        /// スタティックコンストラクタ
        /// </summary>
        static MotorClearLogCenter2013()
        {
            // Built once by the static constructor before the class is first used, and only read
            // afterwards, so every instance shares it. Each key is a byte offset, and each entry
            // gives the merge rule, the default bytes (whose length is the field length) and the
            // limit bytes.
            _dicBlockDefData = new Dictionary<int, BlockDictionaryData>();

            // ログ用ブロック
            _dicBlockDefData.Add(0, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            // Log entries carry only the log-clear flag. Single-byte Large entries keep the larger
            // of the old and new value, with limit FF.
            _dicBlockDefData.Add(1, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(2, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(3, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(4, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(5, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            // This two-byte Add field covers offsets 6-7, which is why the next key is 8; the keys
            // are spaced so that no two fields overlap.
            _dicBlockDefData.Add(6, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            // Small entries reset to FF and keep the smaller of old and new, so a freshly reset FF
            // does not replace a recorded lower value.
            _dicBlockDefData.Add(8, new BlockDictionaryData(true, false, SetType.Small, new byte[] { 0xFF }, new byte[] { 0x00 }));
            _dicBlockDefData.Add(9, new BlockDictionaryData(true, false, SetType.Small, new byte[] { 0xFF }, new byte[] { 0x00 }));
            _dicBlockDefData.Add(10, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(11, new BlockDictionaryData(true, false, SetType.Small, new byte[] { 0xFF }, new byte[] { 0x00 }));
            // Override entries take block 15's byte regardless of what block 14 held.
            _dicBlockDefData.Add(24, new BlockDictionaryData(true, false, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(25, new BlockDictionaryData(true, false, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(26, new BlockDictionaryData(true, false, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(31, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            // Offset 32 is a two-byte Override whose default is FF FF rather than zero.
            _dicBlockDefData.Add(32, new BlockDictionaryData(true, false, SetType.Override, new byte[] { 0xFF, 0xFF }, new byte[] { 0xFF, 0xFF }));
            // Offset 34 is a four-byte running sum covering 34-37 that saturates at FF FF FF FF.
            _dicBlockDefData.Add(34, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00, 0x00, 0x00 }, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }));
            _dicBlockDefData.Add(42, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            // Offsets 44 to 66 alternate between Special1 and Special2, each two bytes. Both rules
            // build their value from the four-byte field at 38 divided by 10, plus block 15's
            // value.
            _dicBlockDefData.Add(44, new BlockDictionaryData(true, false, SetType.Special1, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(46, new BlockDictionaryData(true, false, SetType.Special2, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(48, new BlockDictionaryData(true, false, SetType.Special1, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(50, new BlockDictionaryData(true, false, SetType.Special2, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(52, new BlockDictionaryData(true, false, SetType.Special1, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(54, new BlockDictionaryData(true, false, SetType.Special2, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(56, new BlockDictionaryData(true, false, SetType.Special1, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(58, new BlockDictionaryData(true, false, SetType.Special2, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(60, new BlockDictionaryData(true, false, SetType.Special1, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(62, new BlockDictionaryData(true, false, SetType.Special2, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(64, new BlockDictionaryData(true, false, SetType.Special1, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(66, new BlockDictionaryData(true, false, SetType.Special2, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            // Offsets 68 to 82 are two-byte running sums that saturate at FF FF.
            _dicBlockDefData.Add(68, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(70, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(72, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(74, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(76, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(78, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(80, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            _dicBlockDefData.Add(82, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFF }));
            // Offsets 84 and 85 are one-byte sums that saturate at FF.
            _dicBlockDefData.Add(84, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(85, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00 }, new byte[] { 0xFF }));
            // Offset 86 resets to 1E rather than zero; as a Large entry it keeps the larger value.
            _dicBlockDefData.Add(86, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x1E }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(87, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(88, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(89, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(90, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(91, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(92, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(93, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(94, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(95, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            // Offsets 87 through 117 are one-byte Large fields.
            _dicBlockDefData.Add(96, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(97, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(98, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(99, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(100, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(101, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(102, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(103, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(104, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(105, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(106, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(107, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(108, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(109, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(110, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(111, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(112, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(113, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(114, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(115, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(116, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(117, new BlockDictionaryData(true, false, SetType.Large, new byte[] { 0x00 }, new byte[] { 0xFF }));
            // Offset 38 is a four-byte sum at 38-41 that the Special1 and Special2 rules read.
            // Because the loops merge entries one at a time, each of those rules sees the value at
            // 38 as it stands in block 14 when that rule is reached.
            _dicBlockDefData.Add(38, new BlockDictionaryData(true, false, SetType.Add, new byte[] { 0x00, 0x00, 0x00, 0x00 }, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }));

            // エラー消去ブロック
            _dicBlockDefData.Add(ADDR_ERROR1_ALL, new BlockDictionaryData(false, true, SetType.Or, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR2_ALL, new BlockDictionaryData(false, true, SetType.Or, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR3_ALL, new BlockDictionaryData(false, true, SetType.Or, new byte[] { 0x00 }, new byte[] { 0xFF }));
            // The OLD bytes are replaced outright by block 15's values.
            _dicBlockDefData.Add(ADDR_ERROR1_OLD1, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR1_OLD2, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR1_OLD3, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR1_OLD4, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR2_OLD1, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR2_OLD2, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR2_OLD3, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR2_OLD4, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR3_OLD1, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR3_OLD2, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR3_OLD3, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));
            _dicBlockDefData.Add(ADDR_ERROR3_OLD4, new BlockDictionaryData(false, true, SetType.Override, new byte[] { 0x00 }, new byte[] { 0xFF }));

            // ログ＆エラー用ブロック
            _dicBlockDefData.Add(ADDR_CHECKSUM_ERROR_NUM, new BlockDictionaryData(true, true, SetType.Special4, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFE }));
            _dicBlockDefData.Add(ADDR_CLEAR_LOG_NUM, new BlockDictionaryData(true, true, SetType.Special4, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFE }));
            _dicBlockDefData.Add(ADDR_CLEAR_ERROR_NUM, new BlockDictionaryData(true, true, SetType.Special4, new byte[] { 0x00, 0x00 }, new byte[] { 0xFF, 0xFE }));
        }
        #endregion

        /// <summary>
        /// Block構造体を作成し、指定された値を代入する
        /// </summary>
        /// <param name="blk14">変更を行うBlock14(指定しない[null]ときはBlock15のみ保存)</param>
        /// <param name="blk15">変更を行うBlock15(指定しない[null]ときはBlock14のみ保存)</param>
        /// <param name="offset">設定するデータ位置(アドレス)</param>
        /// <param name="type">設定方法</param>
        /// <param name="def">設定するデータ</param>
        private void SetBlockData(byte[] blk14, byte[] blk15, int offset, SetType type, byte[] def, byte[] maxmin)
        {
            // Block14の反映
            if (blk14 != null)
            {
                // oldValue is block 14's field and curValue is block 15's field at the same
                // offset; both are snapshots taken before this call writes anything.
                BlockLogData oldValue = GetBlockData(blk14, offset);
                BlockLogData curValue = GetBlockData(blk15, offset);
                // Reads field 38 of block 14 for Special1 and Special2; it already includes any
                // merge applied to offset 38 earlier in the same loop.
                BlockLogData blk14Data = GetBlockData(blk14, 38);
                // The limit as a number, e.g. FF FF gives 65535 and FF FE gives 65534.
                long maxvalue = BlockBase.ConvertFromBigEndian(maxmin);
                byte[] wkData = null;
                // wkOffset tells Array.Copy where to start reading in wkData. It stays at offset
                // when copying straight from block 15, and is set to 0 when wkData is the limit
                // bytes or a freshly built array of def.Length bytes.
                int wkOffset = offset;

                switch (type)
                {
                    // Keeps the larger value. E.g. old 05 and new 09 copy 09 from block 15, while
                    // old 09 and new 05 leave wkData null and block 14 unchanged.
                    case SetType.Large:
                        if (curValue.BlockValue > maxvalue)
                        {
                            wkData = maxmin;
                            wkOffset = 0;
                        }
                        if (oldValue.BlockValue < curValue.BlockValue)
                        {
                            wkData = blk15;
                        }
                        break;

                    // Keeps the smaller value. E.g. old 30 and new 10 copy 10 from block 15, while
                    // a new FF, the default, leaves 30 in place.
                    case SetType.Small:
                        if (blk15[offset] < maxvalue)
                        {
                            wkData = maxmin;
                            wkOffset = 0;
                        }
                        if (oldValue.BlockValue > curValue.BlockValue)
                        {
                            wkData = blk15;
                        }
                        break;

                    // Takes block 15's bytes whatever block 14 held.
                    case SetType.Override:
                        wkData = blk15;
                        break;

                    // Sums old and new, saturating at the limit. The test is written as old > max
                    // - new, so the sum is only formed when it fits. E.g. two-byte old 100 and new
                    // 25 give 125 (00 7D), while old FFF0 and new 0020 exceed FFDF and write FF
                    // FF.
                    case SetType.Add:
                        if (oldValue.BlockValue > (maxvalue - curValue.BlockValue))
                        {
                            wkData = maxmin;
                            wkOffset = 0;
                        }
                        else
                        {
                            // The sum is at most the limit, so it fits the uint cast; it is then
                            // converted to def.Length bytes.
                            wkData = ParameterWrite.ConvertToMotorData((uint)(oldValue.BlockValue + curValue.BlockValue), def.Length);
                            wkOffset = 0;
                        }
                        break;

					// Runs only when block 14's field is zero or less, and sets it to field 38 /
					// 10 + block 15's value. E.g. field 38 = 1234 and new 5 give 123 + 5 = 128 (00
					// 80); a non-zero old value is left as it is.
					case SetType.Special1:
						if (oldValue.BlockValue <= 0)
						{
							// The comparison is scaled by 10 to match the division below. For new
							// 5 the bound is (65535 - 5) * 10 = 655300, and a field 38 above it
							// writes the limit FF FF instead of the sum.
							if (blk14Data.BlockValue > ((maxvalue - curValue.BlockValue) * 10))
							{
								wkData = maxmin;
								wkOffset = 0;
							}
							else
							{
								wkData = ParameterWrite.ConvertToMotorData((uint)((blk14Data.BlockValue / 10) + curValue.BlockValue), def.Length);
								wkOffset = 0;
							}
						}
						break;

					// Runs only when block 15's value is non-zero, using the same formula and
					// saturation as Special1. E.g. new 0 leaves block 14 untouched, while field 38
					// = 50 and new 3 give 5 + 3 = 8.
					case SetType.Special2:
						if (0 != curValue.BlockValue)
						{
							if (blk14Data.BlockValue > ((maxvalue - curValue.BlockValue) * 10))
							{
								wkData = maxmin;
								wkOffset = 0;
							}
							else
							{
								wkData = ParameterWrite.ConvertToMotorData((uint)((blk14Data.BlockValue / 10) + curValue.BlockValue), def.Length);
								wkOffset = 0;
							}
						}
						break;

					// Adds one to block 14's stored count, e.g. 00 07 becomes 00 08. Block 15's
					// value is not read, which is why InitBlock14 can pass a null block 15 for
					// these counters.
					case SetType.Special4:
						if (blk14[offset] < maxvalue)
						{
							wkData = ParameterWrite.ConvertToMotorData((uint)(oldValue.BlockValue + 1), def.Length);
							wkOffset = 0;
						}
						break;


					// ORs the bytes of both blocks, e.g. 07 in block 14 and 10 in block 15 give
					// 17.
					case SetType.Or:
                        wkData = new byte[def.Length];
                        wkOffset = 0;
                        for (int i = 0; i < def.Length; i++)
                        {
                            wkData[i] = (byte)(blk14[offset + i] | blk15[offset + i]);
                        }
                        break;

                    // No table entry uses None; it would leave the field alone.
                    case SetType.None:
                        break;
                }

                // A null wkData means the rule kept block 14's value.
                if (wkData != null)
                {
                    // Copies exactly def.Length bytes, the field length, so neighbouring fields
                    // are untouched.
                    Array.Copy(wkData, wkOffset, blk14, offset, def.Length);
                }
            }

            // Block15の反映
            if (blk15 != null)
            {
                // Block 15's field is reset to its default after block 14 has taken its value.
                // With block 14 null, only this reset happens.
                Array.Copy(def, 0, blk15, offset, def.Length);
            }
        }


        /// <summary>
        /// デバッグ用Block情報の出力
        /// </summary>
        /// <param name="blk14">Block14</param>
        /// <param name="blk15">Block15</param>
        private void OutputBlockDataForDebug(string title, byte[] blk14, byte[] blk15)
        {
            // Debug output stays off unless the test key in the settings file is above zero; the
            // default of 0 disables it.
            if (0 >= _funcManager.GetPrivateProfileInt(IniFileDefine.TEST_SECTION_NAME, IniFileDefine.TEST_KEY_MT_CLEARLOG_OUTPUT_BLOCK, 0))
            {
                return;
            }

            // ファイル名
            if (null == _OutputBlockDataFileNameForDebug)
            {
                // Fallback folder name, used when the resource manager returns no common strings.
                string dir = "Maintenance System";
                ICommonString com = ResourceFactory.GetMainFormStringManager().CreateCommon();
                if (null != com)
                {
                    dir = com.MaintenanceSaveFolderName;
                }
                // The file goes under the user's personal folder, then the maintenance folder and
                // ClearLogBlock, and is named with the local time of the first dump.
                string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), dir);
                path = System.IO.Path.Combine(path, "ClearLogBlock");
                path = System.IO.Path.Combine(path, "Blk_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");

                // Cached in a static field, so every later dump in the same process appends to
                // this one file.
                _OutputBlockDataFileNameForDebug = path;
            }

            try
            {
                // Creates the folder if needed and opens the file in append mode; errors while
                // creating or writing are swallowed by the empty catch.
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_OutputBlockDataFileNameForDebug));
                using (StreamWriter sw = new StreamWriter(_OutputBlockDataFileNameForDebug, true))
                {
                    sw.WriteLine(title);
                    sw.WriteLine("<Block14>");
                    // Each row prints 32 bytes as 16 groups of four hex digits, e.g. 0001 FFFE.
                    // The loop reads 32 bytes per row, so it expects a block length that is a
                    // multiple of 32.
                    for (int start = 0; start < blk14.Length; start += 32)
                    {
                        string work = "";
                        for (int i = 0; i < 32; i++)
                        {
                            if (i != 0 && i % 2 == 0)
                            {
                                // 2バイト区切りで空白の挿入
                                work += " ";
                            }
                            work += blk14[start + i].ToString("X2");
                        }
                        sw.WriteLine(work);
                    }
                    // A blank line separates the two blocks and successive dumps.
                    sw.WriteLine("");

                    sw.WriteLine("<Block15>");
                    for (int start = 0; start < blk15.Length; start += 32)
                    {
                        string work = "";
                        for (int i = 0; i < 32; i++)
                        {
                            if (i != 0 && i % 2 == 0)
                            {
                                // 2バイト区切りで空白の挿入
                                work += " ";
                            }
                            work += blk15[start + i].ToString("X2");
                        }
                        sw.WriteLine(work);
                    }
                    sw.WriteLine("");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ログ消去用Blockの作成
        /// </summary>
        /// <param name="chksumOld">チェックサムが一致しているか否か</param>
        /// <returns>作成後Blockデータ</returns>
        private bool CreateBlockDataForClearLog(bool chksumOld, byte[] blk14, byte[] blk15)
        {
            // Dumps both blocks before and after the merge when the debug setting is on.
            OutputBlockDataForDebug("======== ForClearLog Before / " + DateTime.Now.ToString("yyyyMMddHHmmss"), blk14, blk15);

            // Walks every table entry. Entries without the log-clear flag are skipped, so the
            // error fields stay as they are in both blocks.
            foreach (int blockPos in _dicBlockDefData.Keys)
            {
                BlockDictionaryData data = _dicBlockDefData[blockPos];
                if (data.IsForClearLog == false)
                {
                    continue;   // ついでに、処理高速化
                }

                // When the checksum matched, the checksum-error counter at 118 is reset only in
                // block 15. On a mismatch it falls through, and its Special4 rule adds one to
                // block 14's count.
                if (ADDR_CHECKSUM_ERROR_NUM == blockPos && chksumOld)
                {
                    // チェックサム一致時はBlock15のみ反映
                    SetBlockData(null, blk15, blockPos, data.SetType, data.DefaultData, data.MaxMinData);
                    continue;
                }
                else if (ADDR_CLEAR_LOG_NUM != blockPos && ADDR_CLEAR_ERROR_NUM == blockPos)
                {
                    // ログ以外消去回数
                    SetBlockData(null, blk15, blockPos, data.SetType, data.DefaultData, data.MaxMinData);
                    continue;   // ログ消去Blockには反映しない
                }

                // 上記以外
                SetBlockData(blk14, blk15, blockPos, data.SetType, data.DefaultData, data.MaxMinData);
            }

            // Block14のチェックサム作成
            ulong blk14Checksum;
            byte[] bigEndianBlk14Checksum;
            // Block 14 is restamped because the merge changed its fields. When it is null,
            // InitBlock14 has already stamped it.
            if (blk14 != null)
            {
                // Uses the same range as GetChecksumBlock14 and stores the result big-endian in
                // the last four bytes, e.g. bytes 124-127 of a 128-byte block.
                blk14Checksum = BlockBase.CreateBlockDataCheckSum(blk14, 0, blk14.Length - 4 - 1);
                // ビッグエンディアンのバイト配列に変換
                bigEndianBlk14Checksum = ParameterWrite.ConvertToMotorData((uint)blk14Checksum, 4);
                // Block14に反映
                Array.Copy(bigEndianBlk14Checksum, 0, blk14, blk14.Length - 4, bigEndianBlk14Checksum.Length);
            }

            OutputBlockDataForDebug("======== ForClearLog After / " + DateTime.Now.ToString("yyyyMMddHHmmss"), blk14, blk15);
            // Returns true in every case; errors surface only as exceptions.
            return true;
        }

        /// <summary>
        /// エラー消去用Blockの作成
        /// </summary>
        /// <param name="chksumOld">チェックサムが一致しているか否か</param>
        /// <returns>作成後Blockデータ</returns>
        private bool CreateBlockDataForClearErr(bool chksumOld, byte[] blk14, byte[] blk15)
        {
            // Mirrors the log version, but for entries flagged IsForClearErr.
            OutputBlockDataForDebug("======== ForClearErr Before / " + DateTime.Now.ToString("yyyyMMddHHmmss"), blk14, blk15);

            foreach (int blockPos in _dicBlockDefData.Keys)
            {
                BlockDictionaryData data = _dicBlockDefData[blockPos];
                // Log-only entries are skipped, so log fields stay as they are in both blocks.
                if (data.IsForClearErr == false)
                {
                    continue;   // ついでに、処理高速化
                }

                // As in the log clear, a matching checksum leaves the checksum-error counter
                // unchanged in block 14 and resets it only in block 15.
                if (ADDR_CHECKSUM_ERROR_NUM == blockPos && chksumOld)
                {
                    // チェックサム一致時はBlock15のみ反映
                    SetBlockData(null, blk15, blockPos, data.SetType, data.DefaultData, data.MaxMinData);
                    continue;
                }
                else if (ADDR_CLEAR_LOG_NUM == blockPos)
                {
                    // ログ消去回数
                    SetBlockData(null, blk15, blockPos, data.SetType, data.DefaultData, data.MaxMinData);
                    // The log-clear counter at 120 is reset in block 15 only. The error-clear
                    // counter at 122 skips the group handling below and reaches SetBlockData, so
                    // its count goes up by one.
                    continue;   // エラー消去Blockには反映しない
                }
                else if (ADDR_CLEAR_ERROR_NUM != blockPos)
                {
                    // Before an ALL byte is merged, it absorbs block 14's four OLD bytes of its
                    // group; e.g. ALL 01 with OLD bytes 02, 00, 04, 00 becomes 07. The Or rule
                    // then adds block 15's ALL byte, and with block 14 null these ORs are skipped.
                    if (ADDR_ERROR1_ALL == blockPos && blk14 != null)
                    {
                        blk14[ADDR_ERROR1_ALL] |= (byte)(blk14[ADDR_ERROR1_OLD1] | blk14[ADDR_ERROR1_OLD2] | blk14[ADDR_ERROR1_OLD3] | blk14[ADDR_ERROR1_OLD4]);
                    }
                    else if (ADDR_ERROR2_ALL == blockPos && blk14 != null)
                    {
                        // Group 2 folds offsets 16-19 into 29.
                        blk14[ADDR_ERROR2_ALL] |= (byte)(blk14[ADDR_ERROR2_OLD1] | blk14[ADDR_ERROR2_OLD2] | blk14[ADDR_ERROR2_OLD3] | blk14[ADDR_ERROR2_OLD4]);
                    }
                    else if (ADDR_ERROR3_ALL == blockPos && blk14 != null)
                    {
                        // Group 3 folds offsets 20-23 into 30.
                        blk14[ADDR_ERROR3_ALL] |= (byte)(blk14[ADDR_ERROR3_OLD1] | blk14[ADDR_ERROR3_OLD2] | blk14[ADDR_ERROR3_OLD3] | blk14[ADDR_ERROR3_OLD4]);
                    }
                }

                // 上記以外(エラー消去回数だったり、エラー消去用Blockだったり)
                SetBlockData(blk14, blk15, blockPos, data.SetType, data.DefaultData, data.MaxMinData);
            }

            // Block14のチェックサム作成
            ulong blk14Checksum;
            byte[] bigEndianBlk14Checksum;
            // Block 14 is restamped after the merge; when it is null, InitBlock14 has already
            // stamped it.
            if (blk14 != null)
            {
                blk14Checksum = BlockBase.CreateBlockDataCheckSum(blk14, 0, blk14.Length - 4 - 1);
                // ビッグエンディアンのバイト配列に変換
                bigEndianBlk14Checksum = ParameterWrite.ConvertToMotorData((uint)blk14Checksum, 4);
                // Block14に反映
                Array.Copy(bigEndianBlk14Checksum, 0, blk14, blk14.Length - 4, bigEndianBlk14Checksum.Length);
            }

            OutputBlockDataForDebug("======== ForClearErr After / " + DateTime.Now.ToString("yyyyMMddHHmmss"), blk14, blk15);
            // Returns true in every case; errors surface only as exceptions.
            return true;
        }


        /// <summary>
        /// エラー消去コマンドの書込み
        /// </summary>
        /// <param name="type">冷蔵庫 or 洗濯機 or その他</param>
        /// <param name="updateChecksum">チェックサムを更新するか否か</param>
        /// <returns>ResultParamType</returns>
        /// <remarks></remarks>
        public override ResultParamType WriteMotorClearErrorCommand(MachineType type, bool updateChecksum)
        {
            // Follows the same sequence as WriteMotorClearLogCommand, except that InitBlock14 runs
            // for an error clear and the merge uses CreateBlockDataForClearErr.
            try
            {
                bool flag = true;
                byte[] blk14;
                byte[] blk15;

                // Stays true when block 14 needs initializing, because its checksum is not checked
                // on that path.
                bool checksumOld = true;

                // Reads block 14, then block 15, fetching each result right after its read.
                flag = _connectManager.WriteCommand(CommunicationTypeMode.CMD_MODE_READ_MODE_1, (byte)ModeCommand.CmdBlkRead, new byte[] { ADDR_ERROR1_OLD3 });	// ADR_ERROR1_OLD3
                if (!flag)
                {
                    // 失敗
                    return ResultParamType.Failed;
                }
                blk14 = _connectManager.GetResultBlkData();

                flag = _connectManager.WriteCommand(CommunicationTypeMode.CMD_MODE_READ_MODE_1, (byte)ModeCommand.CmdBlkRead, new byte[] { ADDR_ERROR1_OLD4 });	// ADR_ERROR1_OLD4
                if (!flag)
                {
                    // 失敗
                    return ResultParamType.Failed;
                }
                blk15 = _connectManager.GetResultBlkData();

                // Block14が初期値か
                flag = IsInitBlock14(blk14);
                // On an uninitialized block 14, InitBlock14 resets the log-flagged entries and
                // sets the error-clear counter to 00 01. The merge then receives null for block 14
                // and only resets block 15.
                if (!flag)
                {
                    // 初期化する
                    InitBlock14(blk14, blk15, false);
                }
                else
                {
                    // Block14のチェックサムが一致するか
                    checksumOld = GetChecksumBlock14(blk14);
                }

                //パラメータ生成
                flag = CreateBlockDataForClearErr(checksumOld, flag ? blk14 : null, blk15);
                if (!flag)
                {
                    // パラメータ生成エラー
                    return ResultParamType.Failed;
                }

                // -- 基板に書込みを行う --
                // サーボ基板ブロックライト（詳細情報）
                flag = _connectManager.MotorParameterUpdateWriteData(ADDR_ERROR1_OLD3, blk14, false); // ADR_ERROR1_OLD3
                // Block 14 is written and verified before block 15 is sent, so a failure here
                // leaves block 15 on the board unreset.
                if (!flag)
                {
                    return ResultParamType.Failed;
                }

                // The readback replaces blk14; a null readback means a communication failure, and
                // returned data means a verify mismatch.
                flag = _connectManager.MotorParameterVerifyData(ADDR_ERROR1_OLD3, blk14, out blk14);
                if (!flag)
                {
                    if (blk14 == null)
                    {
                        // 通信エラー
                        return ResultParamType.Failed;
                    }
                    else
                    {
                        // ベリファイエラー
                        return ResultParamType.VerifyError;
                    }
                }

                // サーボ基板ブロックライト（詳細情報）
                flag = _connectManager.MotorParameterUpdateWriteData(ADDR_ERROR1_OLD4, blk15, false); // ADR_ERROR1_OLD4
                if (!flag)
                {
                    return ResultParamType.Failed;
                }

                // blk14 only receives block 15's readback here, since block 14 is already written
                // and verified.
                flag = _connectManager.MotorParameterVerifyData(ADDR_ERROR1_OLD4, blk15, out blk14);
                if (!flag)
                {
                    if (blk14 == null)
                    {
                        // 通信エラー
                        return ResultParamType.Failed;
                    }
                    else
                    {
                        // ベリファイエラー
                        return ResultParamType.VerifyError;
                    }
                }

                // Both blocks were written and read back matching.
                return ResultParamType.Success;
            }
            catch (Exception)
            {
                // Any exception in the sequence is reported as Failed.
                return ResultParamType.Failed;
            }
        }

        /// <summary>
        /// ブロックデータ格納用Dictionaryクラス
        /// </summary>
        /// <remarks></remarks>
        private class BlockDictionaryData
        {
            /// <summary>
            /// ログ用 情報を取得・設定します
            /// </summary>
            public bool IsForClearLog { get; private set; }

            /// <summary>
            /// エラー用 情報を取得・設定します
            /// </summary>
            public bool IsForClearErr { get; private set; }

            /// <summary>
            /// 指定したデータの上書き方法を取得・設定します
            /// </summary>
            public SetType SetType { get; private set; }

            /// <summary>
            /// 指定したデータを取得・設定します
            /// </summary>
            /// <remarks></remarks>
            public byte[] DefaultData { get; private set; }

            /// <summary>
            /// 指定したデータの最大・最小を取得・設定します
            /// </summary>
            /// <remarks></remarks>
            public byte[] MaxMinData { get; private set; }

            /// <summary>
            /// 引数に値が保存されるコンストラクタ
            /// </summary>
            /// <remarks></remarks> 
            public BlockDictionaryData(bool forClearLog, bool forClearErr, SetType type, byte[] defData, byte[] maxminData)
            {
                // Stores the arrays as given. The class only copies out of DefaultData and
                // MaxMinData, so the shared table entries are not modified.
                this.IsForClearErr = forClearErr;
                this.IsForClearLog = forClearLog;
                this.SetType = type;
                this.DefaultData = defData;
                this.MaxMinData = maxminData;
            }
        }

        /// <summary>
        /// 値を挿入する際の仕様
        /// </summary>
        /// <remarks></remarks>
        private enum SetType : byte
        {
            /// <summary>
            /// 大きい値なら書き込み
            /// </summary>
            Large = 0,

            /// <summary>
            /// 小さい値なら書き込み
            /// </summary>
            Small = 1,

            /// <summary>
            /// 本番書き込みの値に強制上書き
            /// </summary>
            Override = 2,

            /// <summary>
            /// 本番書き込みの値＋既存の値
            /// </summary>
            Add = 3,

            /// <summary>
            /// 本格書き込みの値OR既存の値
            /// </summary>
            Or = 4,

			/// <summary>
			/// 特殊１ 既存の値が0以下の場合に処理を実施する
			/// </summary>
			Special1 = 5,

			/// <summary>
			/// 特殊２ 本格書き込みの値が0でない場合に処理を実施する
			/// </summary>
			Special2 = 6,

			/// <summary>
			/// 特殊４ 最大値未満なら既存の値に1加算する
			/// </summary>
			Special4 = 7,

			/// <summary>
			/// 未使用
			/// </summary>
			None
        }
    }
}
