/*
 * Extra sign-in parameters of a social network; the base social network asks for none.
 */
namespace Manager.Model.Networks
{
    public class SocialNetworkAdditionalParameters
    {
    }
}
