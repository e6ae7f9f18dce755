/*
 * The answer of a game server method; a refusal leaves only the server's message.
 */
using System.Runtime.Serialization;

namespace Manager.Services.ClientToServerMethodsConverter
{
    [DataContract]
    public class GameMethodResult
    {
        public string UserErrorMessage { get; set; }
    }
}
