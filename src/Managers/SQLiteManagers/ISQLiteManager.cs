using Garretor.Entities;

namespace Garretor.Dispenser.Managers.SQLiteManagers
{
    /// <summary>
    /// SQLite エンティティ操作。
    /// </summary>
    public interface ISQLiteManager<TEntity> where TEntity : Entity
    {
    }
}
