// Stand-in for the sign-in service's user record.
namespace Garretor.User
{
    /// <summary>
    /// ユーザー情報。
    /// </summary>
    public class UserInfo
    {
        public string? Username { get; set; }
    }
}
