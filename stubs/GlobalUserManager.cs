// Stand-in for the sign-in service: it only holds who is signed in.
namespace Garretor.User
{
    /// <summary>
    /// ログイン中のユーザー。
    /// </summary>
    public class GlobalUserManager
    {
        public static GlobalUserManager? Instance { get; set; }

        public UserInfo? CurrentUserInfo { get; set; }
    }
}
