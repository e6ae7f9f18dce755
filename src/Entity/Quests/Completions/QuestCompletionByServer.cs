/*
 * Holds a data contract pairing one server event code with a double parameter, each written under
 * a one-letter member name so the wire keys stay short.
 */
namespace Manager.Entity.Quests.Completions
{
    using System;
    using global::System.Runtime.Serialization;

    /// <summary>
    /// Quest completed by a server-side event, identified by code plus a numeric parameter.
    /// </summary>
    [DataContract]
    [Serializable]
    public class QuestCompletionByServer
    {
        /// <summary>
        /// Values are set explicitly and skip numbers such as 3, 4 and 6 to 10; a new member needs
        /// an unused number, since two members sharing one value could not be told apart.
        /// </summary>
        public enum Codes
        {
            ChangeSectorName = 1,
            SaveWarcamp = 2,
            AddClanMember = 5,
            SellDrawingPart = 11,
            ResurrectUnit = 12,
            ResurrectFreeUnit = 13,
            CreateOrAcceptTradingOffer = 15,
            SendTroopsUnit = 20,
            SendTradingUnitWithResources = 21,
            SendTradingUnitWithDrawing = 22,
            RetrievedTroopsFromBunker = 23,
            SentUnitToBunker = 24,
            CaptureMine = 25,
            CollectResourcesFromMine = 26,
            CollectResourcesFromLocalStorage = 27,
            CollectResourcesFromOccupiedSector = 28,
            SendTroopsToBunker = 29,
            CreateAcademy = 31,
            CraftGem = 32,
            CreateAlliance = 33,
            UseInventoryItem = 35,
            UpgradeItem = 36,
            UnsealItem = 37,
			ChangeCharacterName = 38,
			SelectCharacter = 39,
            PowderItem = 40,
		    BeatMonster = 41,
			ActivateDragon = 42,
			ChangeDragonName = 43,
            CompleteResourceConversionJob = 44
        }

        /// <summary>
        /// Renaming the key c changes the wire format for every completion.
        /// </summary>
        [DataMember(Name = "c")]
        public Codes Code { get; set; }

        /// <summary>
        /// Stored as a double, so a whole count such as 3 is carried as 3.0.
        /// </summary>
        [DataMember(Name = "p")]
        public double Param { get; set; }
    }
}
