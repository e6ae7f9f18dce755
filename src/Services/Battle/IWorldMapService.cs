/*
 * The world map that a combat report looks places up in.
 */
namespace Manager.Services.Battle
{
    public interface IWorldMapService
    {
    }
}
