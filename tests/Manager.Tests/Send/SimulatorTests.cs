using Manager.Entity.Users.Troops;
using Manager.Model.Simulator;
using Xunit;

namespace Manager.Tests.Send
{
    [Collection("Program")]
    public class SimulatorTests
    {
        [Fact]
        public void AnAttackThatKillsAllDefendersWinsAndOneThatKillsNoneEndsTheBattle()
        {
            using (new SendRun())
            {
                // 30 units of attack 8 (240) against 60 of defence 3 (180): all defenders fall.
                var win = Simulator.Calculate(new Troops { Ciberdog = 30 }, new Troops { Pehotinec = 60 });
                Assert.True(win.AttakerWin);
                Assert.Equal(60, win.DefenderLosses.Pehotinec);
                Assert.True(win.AttackerLosses.IsEmpty());
                Assert.Equal(new[] { 0d, 1d }, new[] { win.AttakerLooseCoef, win.DefenderLooseCoef });

                // Units that the static data does not know strike with nothing.
                var none = Simulator.Calculate(new Troops { Valkiria = 30 }, new Troops { Pehotinec = 60 });
                Assert.Null(none.AttakerWin);
                Assert.Equal(new[] { 0d, 1d }, new[] { none.AttakerLooseCoef, none.DefenderLooseCoef });
            }
        }
    }
}
