/*
 * An account as the manager's web service sees it, in its requests and answers.
 */
using System.Runtime.Serialization;

namespace Manager.Domain.WebService
{
    [DataContract]
    public class AccountInfo
    {
    }
}
