using System.Runtime.Serialization;

namespace Manager.Entity
{
    /// <summary>
    /// Localisation block of the static data.
    /// </summary>
    [DataContract]
    public class LocaleUtil
    {
    }
}
