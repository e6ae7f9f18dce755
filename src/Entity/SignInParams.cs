using System.Runtime.Serialization;

namespace Manager.Entity
{
    /// <summary>
    /// Sign-in parameters the server returns.
    /// </summary>
    [DataContract]
    public class SignInParams
    {
    }
}
