/*
 * Declares an empty data contract, so instances serialize with no members.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceUserTroopsStats
    {
    }
}
