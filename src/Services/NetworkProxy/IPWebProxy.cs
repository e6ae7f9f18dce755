/*
 * A web proxy at an address that signs in with a login and password.
 */
using System.Net;

namespace Manager.Services.NetworkProxy
{
    public class IPWebProxy : WebProxy
    {
        public IPWebProxy(string address, string login, string password) : base(address)
        {
            Credentials = new NetworkCredential(login, password);
        }
    }
}
