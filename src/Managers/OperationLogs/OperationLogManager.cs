/*
 * Writes operation log rows through the injected repository, pairing the Chinese and English texts
 * with the current user's name, or "Anonymous" when no current user info exists.
 */
using Garretor.Dispenser.Entities.OperationLogs;
using Garretor.Dispenser.Managers.SQLiteManagers;
using Garretor.Repositories;
using Garretor.User;
using System.Threading.Tasks;

namespace Garretor.Dispenser.Managers.OperationLogs
{
    public class OperationLogManager : SQLiteManager<OperationLogEntity>,
                                       IOperationLogManager
    {
        /// <summary>
        /// The same repository is passed to the base constructor; this copy serves the direct
        /// inserts below.
        /// </summary>
        private readonly IRepository _repository;

        /// <summary>
        /// Initialized inline so the property starts non-null.
        /// </summary>
        public OperationLogConfig OperationLogConfig { get; set; } = new OperationLogConfig();

        public OperationLogManager(IRepository repository)
            : base(repository)
        {
            _repository = repository;
        }

        public async Task InsertOperationLog(string contentCN,
                                             string contentEN)
        {
            // Both the singleton and its user info are checked, so either being null falls back to
            // "Anonymous" rather than throwing.
            if (GlobalUserManager.Instance != null && GlobalUserManager.Instance.CurrentUserInfo != null)
            {
                await _repository.InsertAsync(new OperationLogEntity { ContentCN = contentCN, ContentEN = contentEN, Username = GlobalUserManager.Instance.CurrentUserInfo.Username });
            }
            else
            {
                await _repository.InsertAsync(new OperationLogEntity { ContentCN = contentCN, ContentEN = contentEN, Username = "Anonymous" });
            }
        }
    }
}
