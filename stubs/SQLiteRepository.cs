// Stand-in for the framework's repository: stores entities in a SQLite file through sqlite-net.
using Garretor.Entities;
using SQLite;
using System.Threading.Tasks;

namespace Garretor.Repositories
{
    /// <summary>
    /// SQLite ファイルに保存するリポジトリ。
    /// </summary>
    public class SQLiteRepository : IRepository
    {
        private readonly SQLiteAsyncConnection _connection;

        public SQLiteRepository(string databasePath)
        {
            _connection = new SQLiteAsyncConnection(databasePath);
        }

        public async Task InsertAsync(Entity entity)
        {
            await _connection.CreateTableAsync(entity.GetType());
            await _connection.InsertAsync(entity);
        }
    }
}
