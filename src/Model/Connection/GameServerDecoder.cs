/*
 * Decodes a social network's game server answers; the base social network has none (null).
 */
namespace Manager.Model.Connection
{
    public class GameServerDecoder
    {
    }
}
