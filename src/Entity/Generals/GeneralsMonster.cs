/*
 * Serializable monster state: id, level, remaining hit points, map position, type id and element,
 * under one-letter keys.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Generals {

	[DataContract]
	public class GeneralsMonster {

  		[DataMember( Name = "i" )]
  		public int Id { get; set; }
		
  		[DataMember( Name = "l" )]
  		public int Level { get; set; }
        
  		[DataMember( Name = "h" )]
  		public double HpLeft { get; set; }

        public double HpMax
        {
            get {
                // Not serialized; read from the static per-level table on each access, so it
                // follows Level.
                return StaticDataManager.Data.MonsterData.GetMonsterLevelInfoByLevel(Level).MonsterHitPoints;
            }
        }
		
  		[DataMember( Name = "p" )]
  		public Manager.Entity.Map.MapPos MapPos { get; set; }
		
  		[DataMember( Name = "t" )]
  		public int MonsterTypeId { get; set; }

		public Manager.Entity.Units.Resurrection.Enums.TargetObjectTypeId NoteTypeId {
			get {
				return Manager.Entity.Units.Resurrection.Enums.TargetObjectTypeId.GENERAL_MONSTER;
			}
		}

		[DataMember( Name = "e" )]
  		public int Element { get; set; }

        public bool IsAlive {
            get {
                // Compares strictly above zero, so an HpLeft of 0 or less counts as dead.
                return HpLeft > 0;
            }
        }

		public string Name {
			get {
				// Not serialized; looked up in static data by MonsterTypeId on each read.
				return StaticDataManager.Data.MonsterData.MonsterTypes[ this.MonsterTypeId ].MonsterName;
			}
		}
	}
}
