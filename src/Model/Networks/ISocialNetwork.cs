/*
 * A social network the accounts play through; BaseSocialNetwork holds the rules they share.
 */
namespace Manager.Model.Networks
{
    public interface ISocialNetwork
    {
    }
}
