using Manager.Entity.Scene.Types.Info;
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Manager.Entity.Static.Character
{
    /// <summary>
    /// Static data for single character.
    /// </summary>  
    [DataContract]  
    public class CharacterInfo
    {
        /// <summary>
        /// Character id.
        /// </summary>
        [DataMember(Name = "i")]
        public Int32 ID { get; set; }

        /// <summary>
        /// Character race.
        /// </summary>
        [DataMember(Name = "r")]
        public int CharacterRace { get; set; }

        /// <summary>
        /// Character gender.
        /// </summary>
        [DataMember(Name = "g")]
        public int CharacterGender { get; set; }

        /// <summary>
        /// Character price.
        /// </summary>
        [DataMember(Name = "p")]
        public Resources Price { get; set; }

        /// <summary>
        /// Character name.
        /// </summary>            
        [DataMember(Name = "n")]
        public DescriptionEntity Name { get; set; }

        /// <summary>
        /// Character description.
        /// </summary>  
        [DataMember(Name = "d")]
        public DescriptionEntity Description { get; set; }
    }
}
