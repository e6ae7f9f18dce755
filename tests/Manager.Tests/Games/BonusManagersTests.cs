using Manager.Model.Managers;
using Manager.Tests.Commands;
using Xunit;

namespace Manager.Tests.Games
{
    [Collection("Program")]
    public class BonusManagersTests
    {
        [Fact]
        public void SkillBonusesAreTheLearnedSkillsEffectAtTheirLevel()
        {
            using (var run = new SignedInRun())
            {
                // alice: Smithing (repair speed) at level 2 of 0.1, 0.2, ...; bob: Mining (consumption) at level 1
                Assert.Equal(0.2, SkillManager.GetBuildingRepairSpeedBonus(run.Alice), 6);
                Assert.Equal(0.1, SkillManager.GetResourcesConsumptionBonus(run.Bob), 6);
                Assert.Equal(0, SkillManager.GetResourcesConsumptionBonus(run.Alice));
                Assert.Equal(0, SkillManager.GetTechnologyResearchSpeedBonus(run.Bob));
            }
        }

        [Fact]
        public void VipBonusesAreTheAccountsVipLevelsOfTheStaticData()
        {
            using (var run = new SignedInRun())
            {
                var mining = VipManager.GetMiningAcc(run.Alice);
                Assert.Equal(new[] { 10.0, 20, 30 }, new[] { mining.Money, mining.Uranium, mining.Titanite });
                Assert.Equal(5, VipManager.GetRobberyBonus(run.Alice));
                Assert.Equal(3, VipManager.GetFreeBoostBonus(run.Alice));
                Assert.Equal(1, VipManager.GetFreeBoostBonus(run.Bob));
                Assert.Equal(5, VipManager.GetMiningAcc(run.Bob).Titanite);
            }
        }
    }
}
