/*
 * Whether the manager's web service did what a balance call asked.
 */
namespace Manager.Domain.WebService.Balance
{
    public enum ExecuteResponseStatus
    {
        Ok,
        Error
    }
}
