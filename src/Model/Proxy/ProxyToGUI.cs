/*
 * Proxy that holds the state the views read at start, such as whether the accounts sign in
 * on their own (the "autologin" command-line argument).
 */
using PureMVC.Patterns.Proxy;

namespace Manager.Model.Proxy
{
    public class ProxyToGUI : PureMVC.Patterns.Proxy.Proxy
    {
        public new const string NAME = "ProxyToGUI";

        public ProxyToGUI() : base(NAME)
        {
        }

        public bool StatusproceedLogin { get; set; }
    }
}
