/*
 * Business object of the webservice data, registered for IWebServiceBO.
 */
using Manager.Services.BO.Interface;

namespace Manager.Services.BO
{
    public class WebServiceBO : IWebServiceBO
    {
    }
}
