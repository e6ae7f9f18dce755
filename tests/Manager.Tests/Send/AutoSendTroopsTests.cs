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
                foreach (var account in new[] { run.Alice, run.Bob })
                {
                    account.AutoSendEnable = true;
                    account.AutoSendBaseNote = new BaseNote { ID = 101 + 102 - account.UserId, NoteTypeId = TargetObjectTypeId.SECTOR };
                }
                run.Alice.AutoSendTroopsKinds = new Dictionary<TroopsKindId, CheckState>
                    { { TroopsKindId.ATTACKING, CheckState.Checked }, { TroopsKindId.DEFENSIVE, CheckState.Unchecked } };
                run.Bob.AutoSendTroopsKinds = new Dictionary<TroopsKindId, CheckState> { { TroopsKindId.RECON, CheckState.Checked } };
                var schedule = TaskManager.Instance.TaskThreads.Single().ScheduleTask;

                new Task(schedule).Execute(throwException: true);

                var unit = run.Alice.Units.Last();
                Assert.Equal(55, schedule.Seconds);
                Assert.Equal(new object[] { 102, TroopsOrderId.Reinforcement, "1:120, 2:40, " },
                    new object[] { unit.TargetUserID, unit.TroopsPayload.Order, unit.TroopsPayload.TroopsSectorEntity.Troops.ToString() });
                Assert.Equal("3:15, ", run.Alice.Troops.ToString());
                Assert.Empty(run.Bob.Units);
            }
        }
    }
}
