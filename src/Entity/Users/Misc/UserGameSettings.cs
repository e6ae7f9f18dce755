/*
 * Holds a user's client settings as a data contract: display and sound toggles, locale,
 * full-screen mode, sort order, page number and zoom.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [DataContract]
    public class UserGameSettings
    {
        [DataMember(Name = "a")] public bool AnimationEnabled { get; set; }
        [DataMember(Name = "s")] public bool SoundsEnabled { get; set; }
        [DataMember(Name = "m")] public bool MusicEnabled { get; set; }
        [DataMember(Name = "l")] public bool SlidingSectorEnabled { get; set; }
        [DataMember(Name = "g")] public bool MapGridEnabled { get; set; }
        [DataMember(Name = "c")] public string Locale { get; set; }
        [DataMember(Name = "f")] public bool InteractiveFullScreenMode { get; set; }

        [DataMember(Name = "o")] public int SortOrder { get; set; }
        [DataMember(Name = "p")] public int PageNumber { get; set; }

        /// <summary>
        /// Because EmitDefaultValue is false, a zoom of 0 is left out of the output and a reader
        /// sees the member as absent, not zero.
        /// </summary>
        [DataMember(Name = "z", EmitDefaultValue = false)] public double ZoomValue { get; set; }
    }
}
