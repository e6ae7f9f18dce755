/*
 * Decor categories: 1, 2, 4 and 8 are single bits and All is 0, but there is no Flags attribute.
 */
namespace Manager.Entity.Scene.Types.Info {
	public enum DecorTypeId {
		DECOR_TYPE_ID_All = 0,
		DECOR_TYPE_ID_Miscellaneous = 1,
		DECOR_TYPE_ID_Holidays = 2,
		DECOR_TYPE_ID_Military = 4,
		DECOR_TYPE_ID_Flag = 8,
	}
}
