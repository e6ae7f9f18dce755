/*
 * The program's global proxies, one per request address (EndpointRequests' keys).
 */
namespace Manager.Model.Connection
{
    public static class GlobalProxyHelper
    {
        public static GlobalProxy GProxy { get; } = new GlobalProxy();
    }
}
