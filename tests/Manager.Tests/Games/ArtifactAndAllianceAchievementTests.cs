using Manager.Model.Managers;
using Manager.Tests.Commands;
using Xunit;

namespace Manager.Tests.Games
{
    [Collection("Program")]
    public class ArtifactAndAllianceAchievementTests
    {
        [Fact]
        public void ArtifactBonusesAreTheActiveArtifactsTypeBonuses()
        {
            using (var run = new SignedInRun())
            {
                // alice: artifacts of 0.1 and 0.05 consumption (0.1 production each) active, one of 0.5 and a building in temporary storage
                Assert.Equal(0.15, ArtifactManager.GetResourcesConsumptionBonus(run.Alice.ArtifactData), 6);
                var mining = ArtifactManager.GetResourceMiningBonus(run.Alice);
                Assert.Equal(new[] { 0.2, 0.2, 0.2 }, new[] { mining.Money, mining.Uranium, mining.Titanite });
                Assert.Equal(new[] { 2001, 2002 }, ArtifactManager.GetActiveArtifacts(run.Alice.ArtifactData).ConvertAll(a => a.TypeID));
                Assert.Equal(2003, Assert.Single(ArtifactManager.GetTemporaryStorageArtifacts(run.Alice.ArtifactData)).TypeID);
                Assert.Equal(0, ArtifactManager.GetResourcesConsumptionBonus(run.Bob.ArtifactData));
                Assert.Equal(0, ArtifactManager.GetResourceMiningBonus(run.Bob).Titanite);
            }
        }

        [Fact]
        public void AllianceAchievementBonusesCountOnlyTheEntriesActiveAtTheServersTime()
        {
            using (var run = new SignedInRun())
            {
                // alice: active entries of antigen 5 and 10; an ended one and one still to come add nothing
                Assert.Equal(15, AllianceAchievementManager.GetAntigenBonus(run.Alice), 6);
                Assert.Equal(1.5, AllianceAchievementManager.GetAttackBonus(run.Alice), 6);
                Assert.Equal(2, AllianceAchievementManager.GetDefenseBonus(run.Alice), 6);
                Assert.Equal(0, AllianceAchievementManager.GetAntigenBonus(run.Bob));
            }
        }
    }
}
