/*
 * Size and name data used to show one kind of monster. The field initializers give 110 by 160 to
 * objects created with new, because the data contract serializer skips initializers. The name is
 * read from a private serialized text object.
 */
using System.Runtime.Serialization;
using Manager.Entity.WisdomSkills;

namespace Manager.Entity.Generals.Monster
{
	[DataContract]
	public class MonsterVisualData
	{
		private static int DEFAULT_SIZE_X = 110;
		private static int DEFAULT_SIZE_Y = 160;
		
		private int _sizeX = DEFAULT_SIZE_X;

		[DataMember(Name = "x")]
		public int SizeX {
			get {
				return this._sizeX;
			}
			set {
				this._sizeX = value;
			}
		}
		
		private int _sizeY = DEFAULT_SIZE_Y;

		[DataMember(Name = "y")]
		public int SizeY {
			get {
				return this._sizeY;
			}
			set {
				this._sizeY = value;
			}
		}

		[DataMember(Name = "n")]
		private LocalTexts _monsterName { get; set; }

		/// <summary>
		/// Returns the Code of the stored text, or an empty string when no name object is present.
		/// </summary>
		public string MonsterName {
			get {
				if (this._monsterName != null) {
					return this._monsterName.Code;
				}

				return string.Empty;
			}
		}
	}
}
