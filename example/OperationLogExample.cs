#:project ../src/OperationLogs.csproj
// Logs one operation before and one after a user signs in, then prints every stored entry.
using Garretor.Dispenser.Entities.OperationLogs;
using Garretor.Dispenser.Managers.OperationLogs;
using Garretor.Repositories;
using Garretor.User;
using SQLite;

var path = args.Length > 0 ? args[0] : "operationlog.db";
var manager = new OperationLogManager(new SQLiteRepository(path));

await manager.InsertOperationLog("开机", "Power on");

GlobalUserManager.Instance = new GlobalUserManager { CurrentUserInfo = new UserInfo { Username = "operator" } };
await manager.InsertOperationLog("开始点胶", "Start dispensing");

foreach (var entry in await new SQLiteAsyncConnection(path).Table<OperationLogEntity>().ToListAsync())
{
    Console.WriteLine($"{entry.Username}: {entry.ContentCN} / {entry.ContentEN}");
}
