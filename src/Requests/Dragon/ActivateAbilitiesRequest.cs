/*
 * Ability activation request adding no members to the refresh request.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Dragon
{
    [DataContract]
    public class ActivateAbilitiesRequest : RefreshRequest
    {
        
    }
    
}
