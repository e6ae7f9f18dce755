/*
 * Business object of the account data; DependencyResolver maps it to AccountBO.
 */
namespace Manager.Services.BO.Interface
{
    public interface IAccountBO
    {
    }
}
