/*
 * One request that the game server stand-in received: its path, query, headers and JSON body.
 */
using System.Collections.Specialized;
using System.Net;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public class GameRequest
    {
        public GameRequest(HttpListenerRequest request, string body)
        {
            Path = request.Url.AbsolutePath.Trim('/');
            Query = request.QueryString;
            Headers = request.Headers;
            Body = body;
        }

        public string Path { get; }

        public NameValueCollection Query { get; }

        public NameValueCollection Headers { get; }

        public string Body { get; }

        public JToken Json => string.IsNullOrEmpty(Body) ? new JObject() : JToken.Parse(Body);
    }
}
