/*
 * Generic base for SQLite entity managers: the constructor accepts a repository but stores none of
 * it, so the base holds no state.
 */
using Garretor.Entities;
using Garretor.Repositories;

namespace Garretor.Dispenser.Managers.SQLiteManagers
{
    /// <summary>
    /// SQLite エンティティ操作の基底クラス。
    /// </summary>
    public class SQLiteManager<TEntity> : ISQLiteManager<TEntity> where TEntity : Entity
    {
        public SQLiteManager(IRepository repository)
        {
        }
    }
}
