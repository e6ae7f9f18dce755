using System.Linq;
using System.Reflection;
using Manager.Controller.General;
using Manager.Dependency;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Services.Game.General;
using Manager.Tests.Commands;
using Xunit;

namespace Manager.Tests.General
{
    [Collection("Program")]
    public class GeneralSelectTests
    {
        [Fact]
        public void AutoAttackMonstersRunsForItsTypeAndDropsTheNextWhileProcessing()
        {
            var processing = typeof(AutoAttackMonstersCommand).GetField("Processing", BindingFlags.Static | BindingFlags.NonPublic);
            processing.SetValue(null, false);
            using (new ProgramRun(null))
            {
                var facade = MainApplication.FacadeInstance();
                facade.SendNotification(CommandList.AUTO_ATTACK_MONSTERS, null, "another type");
                Assert.False((bool)processing.GetValue(null));

                facade.SendNotification(CommandList.AUTO_ATTACK_MONSTERS, null, GeneralNotificationType.AutoAttackMonsters);
                Assert.True((bool)processing.GetValue(null));
                facade.SendNotification(CommandList.AUTO_ATTACK_MONSTERS, null, GeneralNotificationType.AutoAttackMonsters);
                Assert.True((bool)processing.GetValue(null));
            }
        }

        [Fact]
        public void TheStrongestGeneralThatCanGoAndFitsTheJobIsChosen()
        {
            using (var run = new SignedInRun())
            {
                var service = DependencyResolver.Resolve<IGeneralSelectService>();
                var alice = run.Alice;
                Assert.Equal(5, alice.GeneralsData.GeneralCollection.Count);

                // The stronger robbery general is dead, the strongest attack general locked.
                Assert.Equal(5, service.SelectBestGeneralForRobberyByType(alice, GeneralTypeIdEnum.ROBBERY).Id);
                Assert.Equal(2, service.SelectBestGeneralForRobberyByType(alice, GeneralTypeIdEnum.SECTOR_ATTACK_GENERAL1).Id);
                Assert.Null(service.SelectBestGeneralForRobberyByType(run.Bob, GeneralTypeIdEnum.ROBBERY));
                Assert.Null(service.GetRecommendedGeneral(alice.GeneralsData.GeneralCollection, GeneralRarityEnum.THIRD_RARITY));

                // Only the attack type may hit monsters; the settings let the locked one go, or keep the active one home.
                Assert.Equal(2, service.SelectGeneralToMosterAttack(alice).Id);
                alice.AutoAttackMonstersSettings = new AutoAttackMonstersSettingsEntity { AttackLockedGeneralEnable = true };
                Assert.Equal(3, service.SelectGeneralToMosterAttack(alice).Id);
                alice.AutoAttackMonstersSettings = new AutoAttackMonstersSettingsEntity { AutoAttackMonstersUseActiveGenerals = false };
                Assert.Equal(1, service.SelectGeneralToMosterAttack(alice).Id);

                Assert.Equal(GeneralTypeIdEnum.ROBBERY, Assert.Single(
                    service.AvailableToObjectWithGeneralTypeId(alice, new BaseNote { NoteTypeId = Manager.Entity.Units.Resurrection.Enums.TargetObjectTypeId.SECTOR }, TroopsOrderId.Robbery)));
                var types = service.CreateGeneralTypesCollection(run.Bob, 7);
                Assert.Equal(GeneralTypeDisabledReason.NO_GENERALS_BY_TYPE, types.Single(t => t.TypeId == GeneralTypeIdEnum.SECTOR_ATTACK_GENERAL1).DisabledReason);
            }
        }
    }
}
