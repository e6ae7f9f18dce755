/*
 * Builds a game server address relative to the server's: a base such as "game.xml" and its query
 * parameters, each value escaped, in the order they were set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Manager.View.Mediators
{
    public class DebugUriBuilder
    {
        private readonly List<KeyValuePair<string, string>> _parameters = new List<KeyValuePair<string, string>>();
        private string _baseUrl;

        public DebugUriBuilder SetBaseUrl(string baseUrl)
        {
            _baseUrl = baseUrl;
            return this;
        }

        public DebugUriBuilder SetParameter(string name, string value)
        {
            _parameters.Add(new KeyValuePair<string, string>(name, value));
            return this;
        }

        public string Create()
        {
            if (_parameters.Count == 0)
                return _baseUrl;
            return _baseUrl + "?" + string.Join("&",
                _parameters.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value ?? "")));
        }
    }
}
