/*
 * Serializable record of a user's crystal cashback entries and the last cashback id; Complete
 * takes an entry out by its id.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Manager.Entity.CashBack
{
	[DataContract]
	public class UserCrystalCashBackData
	{
		/// <summary>
		/// The short names "l" and "e" are the serialized keys, so renaming a property leaves the
		/// stored data unchanged.
		/// </summary>
		[DataMember(Name = "l")]
		public int LastCrystalCashBackId { get; set; }

		[DataMember(Name = "e")]
		public List<UserCrystalCashBack> CrystalCashBacks { get; set; }

		/// <summary>
		/// Removes only the first entry with a matching Id, then returns. An unknown id changes
		/// nothing, and a null list throws.
		/// </summary>
		public void Complete(int id)
		{
			for (int i = 0; i < CrystalCashBacks.Count; i++)
			{
				var crystalCashBack = CrystalCashBacks[i];

				if (crystalCashBack.Id == id)
				{
					CrystalCashBacks.RemoveAt(i);
					return;
				}
			}
		}
	}
}
