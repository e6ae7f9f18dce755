/*
 * What a combat report serializer asks while it writes: the world map.
 */
namespace Manager.Services.Battle.Serializers
{
    public class CombatReportSerializerCallback
    {
        public CombatReportSerializerCallback(IWorldMapService worldMap)
        {
            WorldMap = worldMap;
        }

        public IWorldMapService WorldMap { get; }
    }
}
