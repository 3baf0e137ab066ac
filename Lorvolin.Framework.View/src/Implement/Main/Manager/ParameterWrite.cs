using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータパラメータ書き込みクラス
    /// </summary>
    /// <remarks>
    /// パラメータファイル（.frm パッケージの MOTOR の Parameter、AES 暗号化）は復号すると
    /// 「ブロック番号 1 バイト + ブロックデータ 128 バイト」の並び。ブロックごとにモータから読み出して比較し、
    /// 異なるブロックだけを書き込み（0x12）、読み戻して照合する。
    /// </remarks>
    class ParameterWrite : BaseUpdate
    {
        /// <summary>ブロックデータのサイズ</summary>
        private const int BLOCK_SIZE = 128;

        /// <summary>ファイル内ブロックごとの書き込み実施フラグ（true:書き込んだ）</summary>
        public List<bool> WriteFlagList { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="baseForm">基底フォーム</param>
        /// <param name="funcManager">ファンクションマネージャ</param>
        /// <param name="connectManager">コネクトマネージャ</param>
        public ParameterWrite(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
            : base(baseForm, funcManager, connectManager)
        {
            WriteFlagList = new List<bool>();
        }

        /// <summary>
        /// 数値をモータのビッグエンディアン形式に変換します。
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="size">バイト数（4 以下）</param>
        /// <returns>上位バイトから並べた配列（size を超える上位は切り捨て）</returns>
        public static byte[] ConvertToMotorData(uint value, int size)
        {
            // Low bytes fill the array from the end. For example, 0x12345678 with size 2 gives
            // {0x56, 0x78}, and size 0 gives an empty array.
            byte[] data = new byte[size];
            for (int i = size - 1; i >= 0; i--)
            {
                data[i] = (byte)value;
                value >>= 8;
            }
            return data;
        }

        /// <summary>
        /// パッケージのパラメータファイルをモータに書き込みます（ワーカースレッド、接続済み）。
        /// </summary>
        public override bool UpdateFunction(UpdateParameter param)
        {
            SearchFirm searchFirm = new SearchFirm(_funcManager);
            try
            {
                if (!searchFirm.AnalyzeFirmFile(param.TargetFile))
                {
                    LastResultParam = ResultParamType.FileError;
                    return false;
                }
                if (searchFirm.TargetMotorInfo == null)
                {
                    // 接続モータの機種・版数に合うパラメータがない
                    LastResultParam = _funcManager.IsVersionErrorMotorConnect ? ResultParamType.VersionError : ResultParamType.ModelName;
                    return false;
                }
                // ParameterUpdate sets LastResultParam itself on failure, so nothing more is set
                // here.
                if (!ParameterUpdate(searchFirm.TargetMotorInfo.Parameter, this, 0, 100, false))
                {
                    return false;
                }
                this.ProgressValue = 100;
                return true;
            }
            finally
            {
                // Runs on every exit, including the early returns and exceptions, so the extracted
                // temp folder never outlives the call.
                searchFirm.DeleteTempFolder();
            }
        }

        /// <summary>
        /// パラメータファイルの各ブロックをモータに書き込みます（接続済みで呼ぶこと）。
        /// </summary>
        /// <param name="paramFile">パラメータファイル</param>
        /// <param name="progress">進捗を表示する処理</param>
        /// <param name="startPercent">開始時の進捗</param>
        /// <param name="endPercent">終了時の進捗</param>
        /// <param name="isWriteAll">true:同じ内容のブロックも書き込む</param>
        /// <returns>true:成功（LastResultParam は Success）、false:失敗（LastResultParam に理由）</returns>
        public bool ParameterUpdate(string paramFile, BaseProgressCheck progress, int startPercent, int endPercent, bool isWriteAll)
        {
            // Reset on every call, so the list describes only the latest run. After a failure it
            // holds entries only for the blocks handled before it.
            WriteFlagList = new List<bool>();
            // Set up front, and every failure path below overwrites it.
            LastResultParam = ResultParamType.Success;

            byte[] data;
            try
            {
                // Each record is 129 bytes: a block number followed by 128 data bytes. For
                // example, 387 bytes gives 3 blocks, while 388 or 0 bytes is rejected.
                if (!DecryptFile(paramFile, out data) || data.Length == 0 || data.Length % (BLOCK_SIZE + 1) != 0)
                {
                    LastResultParam = ResultParamType.FileError;
                    return false;
                }
            }
            catch
            {
                LastResultParam = ResultParamType.FileError;
                return false;
            }

            // The check above guarantees count is at least 1, so the progress division never
            // divides by zero.
            int count = data.Length / (BLOCK_SIZE + 1);
            for (int i = 0; i < count; i++)
            {
                int offset = i * (BLOCK_SIZE + 1);
                byte blockNo = data[offset];
                byte[] block = new byte[BLOCK_SIZE];
                Array.Copy(data, offset + 1, block, 0, BLOCK_SIZE);

                byte[] current;
                if (!_connectManager.MotorParameterUpdateReadData(blockNo, out current))
                {
                    LastResultParam = ResultParamType.RecevieError;
                    return false;
                }

                // A block that already matches the motor's content is skipped unless isWriteAll is
                // set.
                bool write = isWriteAll || !block.SequenceEqual(current);
                if (write)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[ParameterWrite] Block={0}", blockNo));
                    if (!_connectManager.MotorParameterUpdateWriteData(blockNo, block, true))
                    {
                        LastResultParam = ResultParamType.WriteError;
                        return false;
                    }
                    byte[] readBack = null;
                    bool verified = false;
                    try
                    {
                        verified = _connectManager.MotorParameterVerifyData(blockNo, block, out readBack);
                    }
                    catch
                    {
                        // 読み戻しが無い（null）と比較で例外になる
                    }
                    // A null readBack means nothing came back, which is a receive error. Otherwise
                    // the data differed, which is a verify error.
                    if (!verified)
                    {
                        LastResultParam = (readBack == null) ? ResultParamType.RecevieError : ResultParamType.VerifyError;
                        return false;
                    }
                }
                // The index follows the record order in the file, not blockNo.
                WriteFlagList.Add(write);

                if (progress != null)
                {
                    // Integer division. For example, 0 to 100 over 3 blocks gives 33, 66 and 100,
                    // so the last block lands exactly on endPercent.
                    progress.ProgressValue = startPercent + ((endPercent - startPercent) * (i + 1)) / count;
                }
            }
            return true;
        }
    }
}
