/*
 * Declares the contract for a manager of OperationLogEntity rows, built on the SQLite manager
 * contract, that records bilingual operation entries and exposes a settable OperationLogConfig.
 */
using Garretor.Dispenser.Entities.OperationLogs;
using Garretor.Dispenser.Managers.SQLiteManagers;
using System.Threading.Tasks;

namespace Garretor.Dispenser.Managers.OperationLogs
{
    public interface IOperationLogManager : ISQLiteManager<OperationLogEntity>
    {
        /// <summary>
        /// 操作履歴。
        /// </summary>
        OperationLogConfig OperationLogConfig { get; set; }


        /// <summary>
        /// 操作履歴登録。
        /// </summary>
        /// <param name="contentCN">中国語。</param>
        /// <param name="contentEN">英語。</param>

        Task InsertOperationLog(string contentCN,
                                string contentEN);
    }
}
