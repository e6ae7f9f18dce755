/*
 * The game server's refusal: {"error": "..."}.
 */
using System.Runtime.Serialization;

namespace Manager.Services.Connection.GameServer
{
    [DataContract]
    public class GameServerError
    {
        [DataMember(Name = "error")]
        public string Error { get; set; }

        public static string MessageOf(string text)
        {
            try
            {
                return GameServerClient.Deserialize<GameServerError>(text)?.Error ?? text;
            }
            catch (SerializationException)
            {
                return text;
            }
        }
    }
}
