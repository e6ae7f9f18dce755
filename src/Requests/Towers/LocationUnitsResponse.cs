using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Units;
using Manager.Model.Entity;

namespace Manager.Requests.Towers
{
    /// <summary>
    /// The units in an own location, with the account's mobilizer skill and science.
    /// </summary>
    [DataContract]
    public class LocationUnitsResponse
    {
        [DataMember(Name = "u")] public List<Unit> Units { get; set; }
        [DataMember(Name = "c")] public AccountCountry Country { get; set; }
        [DataMember(Name = "s")] public AccountScience Science { get; set; }
    }
}
