/*
 * Response carrying a UserNoteCollection under "z"; it does not extend BaseResponse.
 */
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Users;

namespace Manager.Requests.Units
{

    [DataContract]
    public class GetUserNotesResponse
    {
        [DataMember(Name = "z"), ]
        public UserNoteCollection UserNotes { get; set; }


    }
}
