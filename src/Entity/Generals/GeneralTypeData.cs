namespace Manager.Entity.Generals
{
    /// <summary>
    /// One kind of general that an account can send against a monster, as the general select
    /// service lists them, with why it cannot be sent (NONE when it can).
    /// </summary>
    public class GeneralTypeData
    {
        public int MonsterId { get; set; }

        public Enums.GeneralTypeIdEnum TypeId { get; set; }

        public Manager.Services.Game.General.GeneralTypeDisabledReason DisabledReason { get; set; }
    }
}
