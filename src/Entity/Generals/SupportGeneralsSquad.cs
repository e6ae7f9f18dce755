/*
 * Pairs a squad of generals with the id of the user who owns it.
 */
using System.Runtime.Serialization;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Generals {
   [DataContract]
   public class SupportGeneralsSquad {

      [DataMember(Name = "g")]
      public GeneralsSquad Squad { get; set; }

      [DataMember(Name = "o")]
      public int OwnerId { get; set; }
   }
}
