/*
 * Three artifact kinds with implicit values 0, 1 and 2, so DEFENSIVE is the default.
 */
namespace Manager.Entity.Scene.Types.Info
{
    public enum ArtifactKindId
    {
        DEFENSIVE,
        ATTACKING,
        INDUSTRIAL
    }
}
