/*
 * What a social network tells about an account (GetAccountInfos); the base social network gives none.
 */
namespace Manager.Model.Networks
{
    public class AccountSocialInfo
    {
    }
}
