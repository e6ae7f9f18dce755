/*
 * A call to the manager's web service that IWebService.ExecSyncResult/ExecAsyncResult sends to the
 * method that the call names.
 */
using Manager.Domain.WebService.Request;

namespace Manager.Domain.WebService.Balance
{
    public abstract class ExecuteData : BaseServerRequest
    {
        /// <summary>The web service's method.</summary>
        public abstract string Method { get; }
    }
}
