/*
 * Business object of the status data; DependencyResolver maps it to StatusBO.
 */
namespace Manager.Services.BO.Interface
{
    public interface IStatusBO
    {
    }
}
