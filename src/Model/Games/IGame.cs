/*
 * What a game class gives beside Game's defaults: its name, as the app settings file names it,
 * and its prefix, social-network game name and short game name.
 */
namespace Manager.Model.Games
{
    public interface IGame
    {
        string Name { get; }

        string Prefix { get; }

        string SocialGameName { get; set; }

        string BraredexShortGameName { get; set; }
    }
}
