/*
 * The game server's answers to a friend request.
 */
namespace Manager.Services.Http
{
    public enum EHttpSocialRequestResult
    {
        YES,
        NO,
        ALREADY_FRIEND,
        TO_YOUR_BLACKLIST,
        TP_CURRENT_USER,
        TO_BLACKLIST,
        ALREADY_BEEN_OFFERED_FRIENDSHIP,
        INVITATION_ALREADY_SENDED,
        SECURITY_CHECK
    }
}
