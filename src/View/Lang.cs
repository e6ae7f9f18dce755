/*
 * The texts of the views as properties (Lang.i.Stop), read from MultiLanguageManager by name.
 */
namespace Manager.View
{
    public class Lang
    {
        public static Lang i { get; } = new Lang();

        public string SystemOption => MultiLanguageManager.Get(nameof(SystemOption));

        public string UserOption => MultiLanguageManager.Get(nameof(UserOption));

        public string DisableProxy => MultiLanguageManager.Get(nameof(DisableProxy));

        public string PlayerAlreadyFriends => MultiLanguageManager.Get(nameof(PlayerAlreadyFriends));

        public string Stop => MultiLanguageManager.Get(nameof(Stop));

        public string Test => MultiLanguageManager.Get(nameof(Test));
    }
}
