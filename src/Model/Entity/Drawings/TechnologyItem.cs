using Manager.Entity.Scene.Types;

namespace Manager.Model.Entity.Drawings
{
    /// <summary>
    /// One technology of the technologies window: its type, name, an account's level (0 in the
    /// general list) and how many levels it has.
    /// </summary>
    public class TechnologyItem
    {
        public TechnologyItem(GeoSceneObjectType type)
        {
            InfrastructureType = type.ID;
            Name = type.ToString();
            LevelsCount = type.SaleableInfo?.LevelInfos?.Count ?? 0;
        }

        public int InfrastructureType { get; }

        public string Name { get; }

        public int Level { get; set; }

        public int LevelsCount { get; }
    }
}
