using System;
using System.Net;
using Manager.Model.Connection;
using Manager.Model.Entity;
using Manager.Model.Entity.Networks.Items;
using Manager.Model.Games;
using Manager.Model.Networks;
using Manager.Model.Networks.Items;
using Xunit;

namespace Manager.Tests.Games
{
    [Collection("Program")]
    public class SocialNetworkTests
    {
        /// <summary>Opens the shared rules that BaseSocialNetwork keeps for its networks.</summary>
        private class Network : BaseSocialNetwork
        {
            public Network() : base((IGame)Manager.Model.Games.Game.Instance) { }

            public string Compress(string value) => CompressString(value);

            public string Decompress(string value) => DecompressString(value);

            public IWebProxy ProxyOf(string url, SettingsEntity personal) => SetProxy((HttpWebRequest)WebRequest.Create(url), personal).Proxy;
        }

        [Fact]
        public void BaseSocialNetworkCutsTheGameUrlCompressesAndPicksThePersonalOrGlobalProxy()
        {
            Program.Initialize();
            var network = new Network();

            network.UpdateGameUrlFromLoginResponse("https://game.example/play?sid=1&x=2&y=3");
            Assert.Equal("https://game.example/play?sid=1", network.GameUrl);
            network.UpdateGameUrlFromLoginResponse("https://game.example/other");
            Assert.Equal("https://game.example/other", network.GameUrl);
            Assert.Equal("s", network.DisplayName);

            var text = "Привет, " + new string('a', 500);
            var packed = network.Compress(text);
            Assert.True(packed.Length < text.Length);
            Assert.Equal(text, network.Decompress(packed));

            var personal = network.CreatePersonalProxySettings(new AccountItem { ProxyString = "bob:pw@proxy.example:3128" });
            Assert.Equal("bob:pw@proxy.example:3128", personal.ProxyString);
            var proxy = (WebProxy)network.ProxyOf("https://game.example/a", personal);
            Assert.Equal(new Uri("http://proxy.example:3128/"), proxy.Address);
            Assert.Equal("bob", ((NetworkCredential)proxy.Credentials).UserName);
            Assert.Null(network.CreatePersonalProxySettings(new AccountItem { ProxyString = "proxy.example" }));
            Assert.Null(network.CreatePersonalProxySettings(null));

            // Without a personal proxy: the global proxy of the request's address, else of the friends request.
            GlobalProxyHelper.GProxy.ListProxies["https://game.example/a"] = "global.example:8080";
            Assert.Equal(new Uri("http://global.example:8080/"), ((WebProxy)network.ProxyOf("https://game.example/a?q=1", null)).Address);
            GlobalProxyHelper.GProxy.ListProxies[EndpointRequests.GET_GAME_FRIENDS] = "friends.example:8081";
            Assert.Equal(new Uri("http://friends.example:8081/"), ((WebProxy)network.ProxyOf("https://game.example/b", new SettingsEntity())).Address);
            GlobalProxyHelper.GProxy.ListProxies.Clear();
        }

        [Fact]
        public void FlashParametersGiveTheirParametersString()
        {
            var vk = new VkontakteFlashParams(null, 5, 42, "key", "token", "sid", "secret", "lc", 1);
            Assert.StartsWith("networkId=vk&api_url=https%3A%2F%2Fapi.vk.com%2Fapi.php&api_id=5&api_settings=1&viewer_id=42&", vk.GetParametersString());
            Assert.DoesNotContain("api_result", vk.ToString());
            Assert.Contains("&lc_name=lc&", vk.ToString());

            var braredex = new BraredexFlashParams { Uid = "42", Email = "e" }.GetParametersString();
            Assert.StartsWith("ht=Portal Desktop&networkID=pp&socialNetworkID=BraredexPortal&uid=42&", braredex);
            Assert.Contains("&emailsig=e&", braredex);
            Assert.Contains("&valid_ts=true", braredex);
            Assert.DoesNotContain("fbuid", braredex);
        }
    }
}
