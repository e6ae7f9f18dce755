/*
 * A data contract with no members, so it serializes to an empty object.
 */
using System.Runtime.Serialization;
 
namespace Manager.Entity.SpecialOfferTriggers
{
    [DataContract]
    public class UserTriggersData
    {
    }
}
