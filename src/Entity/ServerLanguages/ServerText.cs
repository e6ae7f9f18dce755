/*
 * The texts that the commands write into an account's log.
 */
namespace Manager.Entity.ServerLanguages
{
    public class ServerText
    {
        public static ServerText Instance { get; } = new ServerText();

        public string Data_are_NULL { get; set; } = "Data are null";

        public string UserNotLoggedOn { get; set; } = "User is not logged on";

        public string UserLoggedOn { get; set; } = "User is logged on";

        public string None { get; set; } = "None";

        public string YouHaveSentApplicationTo { get; set; } = "You have sent an application to a clan";

        public string YouHaveSentApplication { get; set; } = "You have sent an application to the clan ";

        public string Wait { get; set; } = ", wait for the answer";

        public string Clan_will_be_left { get; set; } = "The clan will be left";

        public string Clan_will_not_be_left { get; set; } = "The clan will not be left";

        public string OfferAccepted { get; set; } = "The clan's offer is accepted";

        public string InvitationCanceled { get; set; } = "The clan application is cancelled";

        public string InvitationNotCanceled { get; set; } = "The clan application is not cancelled";

        public string AlreadyHasClanMessage { get; set; } = "The player already has a clan";

        public string You_already_have_clan { get; set; } = "You already have a clan: ";

        public string Loyality_program_viewed { get; set; } = "The loyalty program is viewed";

        public string Packages_has_received { get; set; } = "The loyalty program's packages are received";

        public string ResultSns { get; set; } = "Sent through the social network";

        public string InvitationToFriendsSentBySNS { get; set; } = "The friend invitation is sent through the social network";

        public string InvitationToFriendsSent { get; set; } = "The friend invitation is sent";

        public string AlreadyFriend { get; set; } = "The player is already a friend";

        public string ToYourBlacklist { get; set; } = "The player is in your blacklist";

        public string ToCurrentUser { get; set; } = "You cannot invite yourself";

        public string ToBlackList { get; set; } = "You are in the player's blacklist";

        public string AlreadyBeenOfferedFriendship { get; set; } = "The player has already offered you friendship";

        public string ResultNo { get; set; } = "No such player";

        public string InvitationAlreadySended { get; set; } = "The friend invitation was already sent";

        public string SecurityCheck { get; set; } = "The game server asks for a security check";

        public string InvitationError { get; set; } = "The friend invitation failed";

        public string GetLetterPrisonersWindowOpenResults { get; set; } = "The daily reward window is open: {0} minutes left, {1} captures";

        public string GetLetterOfProzessioniert { get; set; } = "The daily reward window is open: the next reward comes tomorrow";
    }
}
