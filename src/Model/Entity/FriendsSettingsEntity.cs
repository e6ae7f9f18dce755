/*
 * How friends are loaded, invited and sent gifts.
 */
namespace Manager.Model.Entity
{
    public class FriendsSettingsEntity
    {
        public int FriendsLoadType { get; set; }

        public int FriendsInviteType { get; set; }

        public int FriendsSendGiftToNeighbourType { get; set; }
    }
}
