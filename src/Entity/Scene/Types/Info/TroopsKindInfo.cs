namespace Manager.Entity.Scene.Types.Info
{
    /// <summary>
    /// The kind of a unit type (attacking, defensive, recon, future).
    /// </summary>
    public class TroopsKindInfo
    {
        public TroopsKindId Id { get; set; }
    }
}
