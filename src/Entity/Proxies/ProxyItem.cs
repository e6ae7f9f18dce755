/*
 * A proxy written as text, "host:port" or "login:password@host:port".
 */
using System.Text.RegularExpressions;

namespace Manager.Entity.Proxies
{
    public class ProxyItem
    {
        private static readonly Regex Format = new Regex(@"^(?:([^:@\s]+):([^@\s]*)@)?([^:@\s]+):(\d{1,5})$");

        public string Login { get; set; }

        public string Password { get; set; }

        public string Host { get; set; }

        public int Port { get; set; }

        /// <summary>
        /// Whether the text is a proxy in one of the two forms, with a port up to 65535.
        /// </summary>
        public static bool Validator(string value)
        {
            return Parse(value) != null;
        }

        /// <summary>
        /// The proxy the text names; null when it is no proxy.
        /// </summary>
        public static ProxyItem Parse(string value)
        {
            var match = Format.Match(value ?? "");
            int port;
            if (!match.Success || !int.TryParse(match.Groups[4].Value, out port) || port < 1 || port > 65535)
                return null;
            return new ProxyItem
            {
                Login = match.Groups[1].Success ? match.Groups[1].Value : null,
                Password = match.Groups[2].Success ? match.Groups[2].Value : null,
                Host = match.Groups[3].Value,
                Port = port
            };
        }
    }
}
