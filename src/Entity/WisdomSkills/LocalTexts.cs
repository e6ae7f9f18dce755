using System.Runtime.Serialization;

namespace Manager.Entity.WisdomSkills
{
    /// <summary>
    /// A localised text as the server sends it: the code that the client translates.
    /// </summary>
    [DataContract]
    public class LocalTexts
    {
        [DataMember(Name = "c")]
        public string Code { get; set; }
    }
}
