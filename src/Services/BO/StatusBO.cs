/*
 * Business object of the status data, registered for IStatusBO.
 */
using Manager.Services.BO.Interface;

namespace Manager.Services.BO
{
    public class StatusBO : IStatusBO
    {
    }
}
