using System.Collections.Generic;
using System.Linq;
using Manager.Entity.Units.Resurrection.Enums;
using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Services.Tasks;
using Xunit;
using CheckState = Manager.Model.WindowsSystem.CheckState;

namespace Manager.Tests.Send
{
    [Collection("Program")]
    public class AutoSendTroopsTests
    {
        [Fact]
        public void TheScheduledJobSendsTheChosenKindsOfTroopsToTheAutoSendTarget()
        {
            using (var run = new SendRun())
            {
                run.Alice.AutoSendEnable = run.Bob.AutoSendEnable = run.Bob.AutoSendToBunker = true;
                run.Alice.AutoSendBaseNote = new BaseNote { ID = run.Bob.UserId, NoteTypeId = TargetObjectTypeId.SECTOR };
                run.Alice.AutoSendTroopsKinds = new Dictionary<TroopsKindId, CheckState>
                    { { TroopsKindId.ATTACKING, CheckState.Checked }, { TroopsKindId.DEFENSIVE, CheckState.Unchecked } };
                run.Bob.AutoSendTroopsKinds = new Dictionary<TroopsKindId, CheckState> { { TroopsKindId.ATTACKING, CheckState.Checked } };
                var schedule = TaskManager.Instance.TaskThreads.Single().ScheduleTask;

                new Task(schedule).Execute(throwException: true);

                var unit = run.Alice.Units.Last();
                Assert.Equal(55, schedule.Seconds);
                Assert.Equal(new object[] { 102, TroopsOrderId.Reinforcement, "1:120, 2:40, " },
                    new object[] { unit.TargetUserID, unit.TroopsPayload.Order, unit.TroopsPayload.TroopsSectorEntity.Troops.ToString() });
                Assert.Equal("3:15, ", run.Alice.Troops.ToString());
                // Bob's unit 4 has no kind in the static data; the rest goes to his own bunker.
                unit = run.Bob.Units.Single();
                Assert.Equal(new object[] { 102, TroopsOrderId.Bunker, "1:60, ", "4:8, " }, new object[] { unit.TargetUserID,
                    unit.TroopsPayload.Order, unit.TroopsPayload.TroopsSectorEntity.Troops.ToString(), run.Bob.Troops.ToString() });
            }
        }
    }
}
