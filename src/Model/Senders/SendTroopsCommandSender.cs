/*
 * Holds the parameters of one troop-sending command as a mutable object: owner and target user,
 * two unit sets, optional general ids, order kind, target type, speed, flags for sending caravans
 * first and for returning occupation after an attack, message flags and a scene layer. Five
 * constructors form a chain in which each shorter overload adds one or more fixed values and
 * passes everything on, ending in the longest one. That longest constructor is the only place
 * fields are assigned. Nothing is validated, so any combination of ids, flags and null references
 * is accepted and stored as given.
 */
using System.Collections.Generic;

namespace Manager.Model.Senders
{
    public class SendTroopsCommandSender
    {
        private int ownerUserID;
        private int targetUserID;
        private bool isLocation;
        /// <summary>
        /// The main unit set. It is stored exactly as passed, and null is accepted because no
        /// constructor checks it.
        /// </summary>
        private Manager.Entity.Users.Troops.Troops troops;
        /// <summary>
        /// A separate bunker unit set, kept apart from the main one and stored the same way.
        /// Nothing relates the two sets or checks that they differ.
        /// </summary>
        private Manager.Entity.Users.Troops.Troops troopsBunker;
        /// <summary>
        /// Stays null unless the longest constructor is given a list, because every shorter
        /// overload passes null here. The List&lt;int&gt; is kept by reference, so later changes
        /// the caller makes to that list show up through GeneralIds.
        /// </summary>
        private List<int> generalIds;
        private Manager.Entity.Users.Troops.TroopsOrderId troopsOrderId;
        private Manager.Entity.Units.MapObjectTypeId targetTypeId;
        private bool fast;
        /// <summary>
        /// False when the nine-argument constructor is used, because that overload supplies false
        /// before calling the ten-argument one.
        /// </summary>
        private bool sendCaravansBeforeAttack;
        /// <summary>
        /// This flag and ShowFaultMessage are both true when any of the nine-, ten- or
        /// eleven-argument constructors is used. Only the thirteen-argument and the longest
        /// constructor let a caller pass false.
        /// </summary>
        private bool showResultMessage;
        private bool showFaultMessage;
        private bool troopsOrderIdHard;
        /// <summary>
        /// Only the eleven-argument and longer constructors take this value. The nine- and
        /// ten-argument ones pass false down the chain.
        /// </summary>
        private bool returnOccupationAfterAttack;
        /// <summary>
        /// Every overload except the longest passes default(SceneLayer). The longest also uses that
        /// value when the optional argument is left out, so the field holds the type's default
        /// unless a layer is given explicitly.
        /// </summary>
        private Manager.Entity.GameObjects.Types.SceneLayer sceneLayer;
        private string sender;
        //------------------------------------------------------------------------------------
        public int OwnerUserID
        {
			get
			{
				return this.ownerUserID;
			}
			set
			{
				this.ownerUserID = value;
			}
		}
        //------------------------------------------------------------------------------------
        public int TargetUserID
        {
			get
			{
				return this.targetUserID;
			}
			set
			{
				this.targetUserID = value;
			}
		}
        //------------------------------------------------------------------------------------
        public bool IsLocation
        {
			get
			{
				return this.isLocation;
			}
			set
			{
				this.isLocation = value;
			}
		}
        //------------------------------------------------------------------------------------
        public Manager.Entity.Users.Troops.Troops Troops
        {
			get
			{
				return this.troops;
			}
			set
			{
				this.troops = value;
			}
		}
        //------------------------------------------------------------------------------------
        public Manager.Entity.Users.Troops.Troops TroopsBunker
        {
			get
			{
				return this.troopsBunker;
			}
			set
			{
				this.troopsBunker = value;
			}
		}
        //------------------------------------------------------------------------------------
        public List<int> GeneralIds
        {
			get
			{
				return this.generalIds;
			}
			set
			{
				this.generalIds = value;
			}
		}
        //------------------------------------------------------------------------------------
        public Manager.Entity.Users.Troops.TroopsOrderId TroopsOrderId
        {
			get
			{
				return this.troopsOrderId;
			}
			set
			{
				this.troopsOrderId = value;
			}
		}
        //------------------------------------------------------------------------------------
        public Manager.Entity.Units.MapObjectTypeId TargetTypeId
        {
			get
			{
				return this.targetTypeId;
			}
			set
			{
				this.targetTypeId = value;
			}
		}
        //------------------------------------------------------------------------------------
        public bool Fast
        {
			get
			{
				return this.fast;
			}
			set
			{
				this.fast = value;
			}
		}
        //------------------------------------------------------------------------------------
        public bool SendCaravansBeforeAttack
        {
			get
			{
				return this.sendCaravansBeforeAttack;
			}
			set
			{
				this.sendCaravansBeforeAttack = value;
			}
		}
        //------------------------------------------------------------------------------------
        public bool ShowResultMessage
        {
			get
			{
				return this.showResultMessage;
			}
			set
			{
				this.showResultMessage = value;
			}
		}
        //------------------------------------------------------------------------------------
        public bool ShowFaultMessage
        {
			get
			{
				return this.showFaultMessage;
			}
			set
			{
				this.showFaultMessage = value;
			}
		}
        //------------------------------------------------------------------------------------
        public bool TroopsOrderIdHard
        {
			get
			{
				return this.troopsOrderIdHard;
			}
			set
			{
				this.troopsOrderIdHard = value;
			}
		}
        //------------------------------------------------------------------------------------
        public bool ReturnOccupationAfterAttack
        {
			get
			{
				return this.returnOccupationAfterAttack;
			}
			set
			{
				this.returnOccupationAfterAttack = value;
			}
		}
        //------------------------------------------------------------------------------------
        public Manager.Entity.GameObjects.Types.SceneLayer SceneLayer
        {
			get
			{
				return this.sceneLayer;
			}
			set
			{
				this.sceneLayer = value;
			}
		}
        //------------------------------------------------------------------------------------
        public string Sender
        {
			get
			{
				return this.sender;
			}
			// Because the setter is internal, only code in the same assembly can replace the
			// sender after construction, while every other property here stays publicly writable.
			internal set
			{
				this.sender = value;
			}
		}
        //------------------------------------------------------------------------------------
        public SendTroopsCommandSender()
        {
        }
        //------------------------------------------------------------------------------------
        public void BeginAsyncCall(Manager.Common.Queue queue, System.Threading.WaitCallback call, object state, System.Threading.WaitCallback completed, System.Action<System.Exception> failed)
        {
            Manager.Common.AsyncCalls.Begin(queue, call, state, completed, failed);
        }
        //------------------------------------------------------------------------------------
        public SendTroopsCommandSender(string sender, int ownerUserID, int targetUserID, bool isLocation, Manager.Entity.Users.Troops.Troops troops, Manager.Entity.Users.Troops.Troops troopsBunker, Manager.Entity.Units.MapObjectTypeId targetTypeId, Manager.Entity.Users.Troops.TroopsOrderId orderId, bool fast) : this(sender, ownerUserID, targetUserID, isLocation, troops, troopsBunker, targetTypeId, orderId, fast, false) {
        }
        //------------------------------------------------------------------------------------
        public SendTroopsCommandSender(string sender, int ownerUserID, int targetUserID, bool isLocation, Manager.Entity.Users.Troops.Troops troops, Manager.Entity.Users.Troops.Troops troopsBunker, Manager.Entity.Units.MapObjectTypeId targetTypeId, Manager.Entity.Users.Troops.TroopsOrderId orderId, bool fast, bool sendCaravansBeforeAttack) : this(sender, ownerUserID, targetUserID, isLocation, troops, troopsBunker, targetTypeId, orderId, fast, sendCaravansBeforeAttack, false) {
        }
        //------------------------------------------------------------------------------------
        public SendTroopsCommandSender(string sender, int ownerUserID, int targetUserID, bool isLocation, Manager.Entity.Users.Troops.Troops troops, Manager.Entity.Users.Troops.Troops troopsBunker, Manager.Entity.Units.MapObjectTypeId targetTypeId, Manager.Entity.Users.Troops.TroopsOrderId orderId, bool fast, bool sendCaravansBeforeAttack, bool returnOccupationAfterAttack) : this(sender, ownerUserID, targetUserID, isLocation, troops, troopsBunker, null, targetTypeId, orderId, fast, sendCaravansBeforeAttack, returnOccupationAfterAttack, true, true, default(Manager.Entity.GameObjects.Types.SceneLayer)) {
        }
        //------------------------------------------------------------------------------------
        public SendTroopsCommandSender(string sender, int ownerUserID, int targetUserID, bool isLocation, Manager.Entity.Users.Troops.Troops troops, Manager.Entity.Users.Troops.Troops troopsBunker, Manager.Entity.Units.MapObjectTypeId targetTypeId, Manager.Entity.Users.Troops.TroopsOrderId orderId, bool fast, bool sendCaravansBeforeAttack, bool returnOccupationAfterAttack, bool showResultMessage, bool showFaultMessage) : this(sender, ownerUserID, targetUserID, isLocation, troops, troopsBunker, null, targetTypeId, orderId, fast, sendCaravansBeforeAttack, returnOccupationAfterAttack, showResultMessage, showFaultMessage, default(Manager.Entity.GameObjects.Types.SceneLayer)) {
        }
        //------------------------------------------------------------------------------------
        public SendTroopsCommandSender(string sender, int ownerUserID, int targetUserID, bool isLocation, Manager.Entity.Users.Troops.Troops troops, Manager.Entity.Users.Troops.Troops troopsBunker, List<int> generalIds, Manager.Entity.Units.MapObjectTypeId targetTypeId, Manager.Entity.Users.Troops.TroopsOrderId orderId, bool fast, bool sendCaravansBeforeAttack, bool returnOccupationAfterAttack, bool showResultMessage, bool showFaultMessage, Manager.Entity.GameObjects.Types.SceneLayer sceneLayer = default(Manager.Entity.GameObjects.Types.SceneLayer)) {
            // All overloads end here, so assignments made in this body are the only initialisation
            // the object gets. Worked example: the nine-argument overload adds false for caravans,
            // the ten-argument one adds false for returning occupation, and the eleven-argument
            // one adds null generals, true for both message flags and the default scene layer.
            this.Sender = sender;
            this.OwnerUserID = ownerUserID;
            this.TargetUserID = targetUserID;
            this.IsLocation = isLocation;
            this.TargetTypeId = targetTypeId;
            this.Troops = troops;
            this.TroopsBunker = troopsBunker;
            this.GeneralIds = generalIds;
            this.TroopsOrderId = orderId;
            this.Fast = fast;
            // No constructor parameter feeds this flag, and this line always resets it to false. A
            // caller who needs it true has to set the TroopsOrderIdHard property after
            // construction.
            this.TroopsOrderIdHard = false;
            this.SendCaravansBeforeAttack = sendCaravansBeforeAttack;
            this.ReturnOccupationAfterAttack = returnOccupationAfterAttack;
            this.ShowResultMessage = showResultMessage;
            this.ShowFaultMessage = showFaultMessage;
            this.SceneLayer = sceneLayer;
        }
    }
}
