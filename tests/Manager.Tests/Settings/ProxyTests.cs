using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Connection.GameServer;
using Manager.Services.Settings;
using Xunit;

namespace Manager.Tests.Settings
{
    [Collection("Program")]
    public class ProxyTests
    {
        /// <summary>
        /// A one-request HTTP proxy on loopback: returns the request line it was sent and answers "proxied".
        /// </summary>
        private static Task<string> ProxyOnce(TcpListener listener)
        {
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var line = new StreamReader(stream, Encoding.ASCII).ReadLine();
                    var answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 7\r\nConnection: close\r\n\r\nproxied");
                    stream.Write(answer, 0, answer.Length);
                    return line;
                }
            });
        }

        [Fact]
        public void TheUserProxyOfTheSettingsCarriesTheGameServerRequest()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                var proxy = DependencyResolver.Resolve<ISettingsService>().Settings.Proxy;
                proxy.ProxyEnable = ProxyEnableEnum.UserProxyEnable;
                proxy.Ip = "127.0.0.1";
                proxy.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                proxy.Login = proxy.Password = null;
                var seen = ProxyOnce(listener);

                // A loopback address would bypass any proxy, so the server is named by a host name here.
                GameServerClient.BaseUrl = "http://game.example/";
                var answer = DependencyResolver.Resolve<GameServerClient>().Get("game.xml?x=1");

                Assert.Equal("proxied", answer);
                Assert.StartsWith("GET http://game.example/game.xml?x=1", seen.Result);

                // Disabled: the request does not take the system proxy either; the host name then cannot be reached.
                var system = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                proxy.ProxyEnable = ProxyEnableEnum.ProxyDisable;
                try
                {
                    var direct = Assert.Throws<GameServerException>(() => DependencyResolver.Resolve<GameServerClient>().Get("game.xml?x=1"));
                    Assert.Contains("cannot be reached", direct.Message);
                    Assert.False(listener.Pending());
                }
                finally
                {
                    WebRequest.DefaultWebProxy = system;
                    listener.Stop();
                    GameServerClient.BaseUrl = run.Server.Url;
                }
            }
        }
    }
}
