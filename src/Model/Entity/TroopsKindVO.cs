/*
 * Plain record of a troop group's id, name and ordering value, filled by Enums.AddTroopsType.
 */
namespace Manager.Model.Entity {
	public class TroopsKindVO {

		public int ID { get; set; }
		public string Name { get; set; }
		public int OrderID { get; set; } 

	}
}
