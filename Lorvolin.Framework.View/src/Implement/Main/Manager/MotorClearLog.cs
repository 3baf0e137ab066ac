using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータクリアログ管理クラス(2014年以降のモデル)
    /// </summary>
    /// <remarks>
    /// Block14/Block15 のエラー・ログ項目は 2013 年モデルと同じ位置にある（Block15DefineCenter2014）ので、
    /// 消去は MotorClearLogCenter2013 と共通。エラー消去でチェックサム更新を指定されたときは、
    /// 書き込んだ Block15 のチェックサムを ConnectManager.UpdateMotorBlockChecksum で書き直す。
    /// </remarks>
    class MotorClearLog : MotorClearLogCenter2013
    {
        /// <summary>Block15 のブロック番号</summary>
        private const byte BLOCK_NO_15 = 15;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="funcManager">機能管理コントロール</param>
        /// <param name="connectManager">常設汎用通信管理コントロール</param>
        public MotorClearLog(FunctionManager funcManager, ConnectManager connectManager)
            : base(funcManager, connectManager)
        {
        }

        /// <summary>
        /// エラー消去コマンドの書込み
        /// </summary>
        /// <param name="type">機器種別</param>
        /// <param name="updateChecksum">チェックサムを更新するか否か</param>
        /// <returns>ResultParamType</returns>
        public override ResultParamType WriteMotorClearErrorCommand(MachineType type, bool updateChecksum)
        {
            ResultParamType result = base.WriteMotorClearErrorCommand(type, updateChecksum);
            if (result == ResultParamType.Success && updateChecksum)
            {
                result = _connectManager.UpdateMotorBlockChecksum(BLOCK_NO_15);
            }
            return result;
        }
    }
}
