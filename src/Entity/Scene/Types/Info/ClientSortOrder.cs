/*
 * Names three sort orders; Default is 0, the value of an unset field.
 */
namespace Manager.Entity.Scene.Types.Info {
	public enum ClientSortOrder {
		Default = 0,
		New = 1,
		Holiday = 2,
	}
}
