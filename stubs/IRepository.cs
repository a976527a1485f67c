// Stand-in for the framework's repository contract.
using Garretor.Entities;
using System.Threading.Tasks;

namespace Garretor.Repositories
{
    /// <summary>
    /// エンティティの保存先。
    /// </summary>
    public interface IRepository
    {
        Task InsertAsync(Entity entity);
    }
}
