// Stand-in for the framework's entity base class.
namespace Garretor.Entities
{
    /// <summary>
    /// エンティティの基底クラス。
    /// </summary>
    public class Entity
    {
    }
}
