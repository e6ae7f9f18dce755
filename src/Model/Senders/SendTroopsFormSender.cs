/*
 * Holds the values a troop-sending form works with: a social id string, the target user, the order
 * kind, the target type, a full Troops set and a selected Troops set. It has only plain get/set
 * properties and no constructor, so each field starts at its default (null, zero or the type's
 * default value) until something assigns it.
 */
namespace Manager.Model.Senders
{
    public class SendTroopsFormSender
    {
        private string socialID;
        private int targetUserID;
        private Manager.Entity.Users.Troops.TroopsOrderId troopsOrderId;
        private Manager.Entity.Units.MapObjectTypeId targetTypeId;
        /// <summary>
        /// The full set and the selected set below are independent fields. Nothing checks that the
        /// selection is part of this set or that either one is non-null.
        /// </summary>
        private Manager.Entity.Users.Troops.Troops troops;
        /// <summary>
        /// Assigning SelectedTroops does not change Troops, and the reverse also holds, so callers
        /// must keep the two consistent themselves.
        /// </summary>
        private Manager.Entity.Users.Troops.Troops selectedTroops;
        //------------------------------------------------------------------------------------
        public string SocialID
        {
			get
			{
				return this.socialID;
			}
			set
			{
				this.socialID = value;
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
        public Manager.Entity.Users.Troops.Troops SelectedTroops
        {
			get
			{
				return this.selectedTroops;
			}
			set
			{
				this.selectedTroops = value;
			}
		}
    }
}
