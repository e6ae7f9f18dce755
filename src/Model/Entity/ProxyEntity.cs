/*
 * Holds proxy connection settings as plain values: an on/off flag, an address, a port and login
 * credentials, each stored exactly as assigned with no checks.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity
{
    public class ProxyEntity : ICloneable
    {
        private bool _enable;
        private string _address;
        private int _port;
        private string _login;
        private string _password;

        public bool Enable
        {
            get
            {
                return _enable;
            }
            set
            {
                _enable = value;
            }
        }
        public string Address { get { return _address; } set { _address = value; } }
        /// <summary>
        /// Accepts any int; nothing limits it to the 0–65535 port range.
        /// </summary>
        public int Port { get { return _port; } set { _port = value; } }
        public string Login { get { return _login; } set { _login = value; } }
        public string Password { get { return _password; } set { _password = value; } }

        /// <summary>
        /// A field, so that the proxy service can fill it through ref.
        /// </summary>
        public string Ip;

        public ProxyEnableEnum ProxyEnable { get; set; }

        public ProxyEnableEnum IpProxyEnable { get; set; }

        public List<string> Exceptions { get; set; }

        public string CheckUrl { get; set; }

        public string UserAgent { get; set; }

        public bool Eyes { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// The web proxy at Ip and Port (signing in with Login and Password), or null without an Ip.
        /// </summary>
        public System.Net.WebProxy WebProxy =>
            string.IsNullOrEmpty(Ip) ? null : new Manager.Services.NetworkProxy.IPWebProxy(Port == 0 ? Ip : Ip + ":" + Port, Login, Password);

        /// <summary>
        /// A copy of this proxy that the proxy service can point at one address.
        /// </summary>
        public ProxyEntity ToIpProxy()
        {
            return (ProxyEntity)Clone();
        }
    }
}
