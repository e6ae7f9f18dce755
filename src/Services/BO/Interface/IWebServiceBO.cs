/*
 * Business object of the webservice data; DependencyResolver maps it to WebServiceBO.
 */
namespace Manager.Services.BO.Interface
{
    public interface IWebServiceBO
    {
    }
}
