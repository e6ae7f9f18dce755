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
    }
}
