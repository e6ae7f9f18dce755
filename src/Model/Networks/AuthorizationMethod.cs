/*
 * How a social network signs an account in.
 */
namespace Manager.Model.Networks
{
    public enum AuthorizationMethod
    {
        Default
    }
}
