using Manager.Dependency;
using Manager.Entity.Users.Trading;
using Manager.Services.Game.Locations;
using Manager.Services.Game.Trades;
using Manager.Tests.Commands;
using Xunit;

namespace Manager.Tests.Games
{
    [Collection("Program")]
    public class GameServicesTests
    {
        [Fact]
        public void LocationLimitCountsGemTroopsElementsAndStorageYardsOfTheSignInAnswer()
        {
            using (var run = new SignedInRun())
            {
                var service = DependencyResolver.Resolve<ILocationService>();
                // alice: five elements standing (4 + 4 - 1), deep space 2, storage yards 1 basic of 3
                Assert.Equal(14, service.GetCurrentMaxLocationCount(run.Alice, true));
                Assert.Equal(16, service.GetCurrentMaxLocationCount(run.Alice, false));
                // bob: the gem troops' time is over, so three elements count
                Assert.Equal(11, service.GetCurrentMaxLocationCount(run.Bob, false));
                Assert.Equal(3, service.GetBasicStoragesCount());
                Assert.True(MainApplication.FacadeInstance().HasProxy(Model.VisitUserQueueProxy.NAME));
            }
        }

        [Fact]
        public void FailedTradeRegistryIsSharedAndTakesAnIdTwice()
        {
            Manager.Program.Initialize();
            var first = new TradingOffer();
            DependencyResolver.Resolve<ITradeService>().AddToTradeFault(7, first);
            DependencyResolver.Resolve<ITradeService>().AddToTradeFault(7, new TradingOffer());

            var registry = DependencyResolver.Resolve<ITradeService>();
            Assert.True(registry.HasTradeFault(7));
            Assert.False(registry.HasTradeFault(8));
        }
    }
}
