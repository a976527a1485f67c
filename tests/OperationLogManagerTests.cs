/*
 * Checks operation logging against a real SQLite file. Each test points a repository at a
 * temporary path, sets or clears the static GlobalUserManager.Instance before inserting, then
 * reads rows back or expects an exception.
 */
using Garretor.Dispenser.Entities.OperationLogs;
using Garretor.Dispenser.Managers.OperationLogs;
using Garretor.Repositories;
using Garretor.User;
using SQLite;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Garretor.Dispenser.Tests
{
    /// <summary>
    /// 操作履歴登録のテスト。
    /// </summary>
    public class OperationLogManagerTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file that SQLite opens as a new database; xUnit calls
        /// Dispose after each test to delete it.
        /// </summary>
        private readonly string _path = Path.GetTempFileName();

        public void Dispose() => File.Delete(_path);

        private string[] Rows()
        {
            using var connection = new SQLiteConnection(_path);
            // Each row is flattened to ContentCN|ContentEN|Username so one Assert.Equal checks
            // every column of every row.
            return connection.Table<OperationLogEntity>().Select(r => $"{r.ContentCN}|{r.ContentEN}|{r.Username}").ToArray();
        }

        [Fact]
        public async Task SignedInUserIsStoredWithBothWordings()
        {
            GlobalUserManager.Instance = new GlobalUserManager { CurrentUserInfo = new UserInfo { Username = "alice" } };
            var manager = new OperationLogManager(new SQLiteRepository(_path));

            await manager.InsertOperationLog("开始", "Start");
            await manager.InsertOperationLog("停止", "Stop");

            Assert.Equal(new[] { "开始|Start|alice", "停止|Stop|alice" }, Rows());
        }

        [Fact]
        public async Task NobodySignedInIsStoredAsAnonymous()
        {
            // Covers both a null manager and a manager with no current user; each must be stored
            // as Anonymous.
            foreach (var instance in new[] { null, new GlobalUserManager() })
            {
                GlobalUserManager.Instance = instance;
                await new OperationLogManager(new SQLiteRepository(_path)).InsertOperationLog("登录", "Login");
            }

            Assert.Equal(new[] { "登录|Login|Anonymous", "登录|Login|Anonymous" }, Rows());
        }

        [Fact]
        public async Task FailingInsertReachesTheCaller()
        {
            GlobalUserManager.Instance = null;
            // The directory in this path is never created, so the insert's SQLiteException must
            // reach the caller.
            var manager = new OperationLogManager(new SQLiteRepository(Path.Combine(_path + ".missing", "log.db")));

            await Assert.ThrowsAsync<SQLiteException>(() => manager.InsertOperationLog("错误", "Error"));
        }
    }
}
