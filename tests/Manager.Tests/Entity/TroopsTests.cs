using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.Services.Game.Troops;
using Xunit;

namespace Manager.Tests.Entity
{
    [Collection("StaticData")]
    public class TroopsTests
    {
        [Fact]
        public void ArithmeticWorksPerUnitTypeAndLeavesTheOperandsAlone()
        {
            var a = new Troops { Pehotinec = 3, BoevayaMashina = 2 };
            var b = new Troops { Pehotinec = 5, Field12005 = 1 };

            var sum = a + b;
            var difference = a - b;
            var doubled = a * 2;

            Assert.Equal("1:8, 5:2, 12005:1, ", sum.ToString());
            Assert.Equal(11, sum.Count());
            Assert.Equal(-2, difference.Pehotinec);
            Assert.Equal(-1, difference.Count());
            Assert.Equal("5:2, ", difference.ToString());
            Assert.Equal("1:6, 5:4, ", doubled.ToString());
            Assert.Equal("1:3, 5:2, ", a.ToString());
            Assert.Equal(string.Empty, (a * 0).ToString());
        }

        [Fact]
        public void CountFilterCapsOnlyByTheLimitsWhoseFlagsAreSet()
        {
            var source = new Troops { Pehotinec = 50, BoevayaMashina = 40 };
            var wanted = new[] { new TroopsVO { Type = new TroopsTypeInfo { Id = 1 } } };

            Assert.Equal("1:30, ", new TroopsFilterService().FilterTroops(source, wanted, true, 30, false, 0).ToString());
            Assert.Equal("1:20, ", new TroopsFilterService().FilterTroops(source, wanted, false, 0, true, 20).ToString());
        }
    }
}
