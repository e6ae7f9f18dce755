/*
 * How a proxy is used: the settings window names the choice system, user or disabled; the proxy
 * service also knows a list of default proxies by host and a custom proxy for one URI.
 */
namespace Manager.Model.Entity
{
    public enum ProxyEnableEnum
    {
        Disabled,
        Enabled,
        UsesDefaultUrisList,
        CustomProxyForUri,
        SystemProxyEnable,
        ProxyDisable = Disabled,
        UserProxyEnable = Enabled
    }
}
