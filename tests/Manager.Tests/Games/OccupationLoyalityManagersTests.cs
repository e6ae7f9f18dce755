using System.Linq;
using Manager.Dependency;
using Manager.Entity.Loyalty;
using Manager.Entity.Occupation;
using Manager.Model.Managers;
using Manager.Model.Managers.Loyality;
using Manager.Tests.Commands;
using Xunit;

namespace Manager.Tests.Games
{
    [Collection("Program")]
    public class OccupationLoyalityManagersTests
    {
        [Fact]
        public void MiningCoefficientIsTheFirstCommonLocationsElseTheFirstScienceLocationsRate()
        {
            using (var run = new SignedInRun())
            {
                // alice: science, other, common in deep space; bob: other, science in deep space
                var alice = OccupationManager.GetMiningCoefficient(run.Alice);
                Assert.Equal(OccupationTypeId.COMMON, alice.TypeId);
                Assert.Equal(1.5, alice.Coeff);
                var bob = OccupationManager.GetMiningCoefficient(run.Bob);
                Assert.Equal(OccupationTypeId.SCIENCE, bob.TypeId);
                Assert.Equal(0.75, bob.Coeff);
                Assert.Null(OccupationManager.GetMiningCoefficient(run.Account("carol")));
            }
        }

        [Fact]
        public void AdaptedLoyalityDaysCarryEachMachinesCounterOfItsPositionAndDay()
        {
            using (var run = new SignedInRun())
            {
                var days = DependencyResolver.Resolve<IAdaptedLoyalityData>().LoyalityDays(run.Alice);

                Assert.Equal(new[] { 3, 5 }, days.Select(d => d.Day));
                Assert.Equal(new[] { false, true }, days.Select(d => d.IsSpecialDay));
                var machines = days.SelectMany(d => d.Rewards).Select(r => (LoyalityMachineData)r.Data).ToList();
                Assert.Equal(new[] { 1, 2 }, days.Select(d => d.Rewards.Count));
                Assert.All(machines, m => Assert.NotNull(m.Reward));
                Assert.Equal(new[] { 0, 4, 4 }, machines.Select(m => m.Count));
                Assert.Equal(new[] { 1, 2, 2 }, machines.Select(m => m.Position));
                Assert.Empty(DependencyResolver.Resolve<IAdaptedLoyalityData>().LoyalityDays(run.Bob));
            }
        }
    }
}
