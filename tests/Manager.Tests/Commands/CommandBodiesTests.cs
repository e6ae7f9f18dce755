using System;
using Manager.Model;
using Xunit;

namespace Manager.Tests.Commands
{
    [Collection("Program")]
    public class CommandBodiesTests
    {
        [Theory]
        [InlineData(CommandList.GAME_CLAN_ACCEPT)]
        [InlineData(CommandList.GAME_CLAN_CANCEL)]
        [InlineData(CommandList.GAME_CLAN_INVITE)]
        [InlineData(CommandList.GAME_GIVE_LOYALITY_PROGRAM_PRIZE)]
        [InlineData(CommandList.GAME_OCCUPATION_SET)]
        [InlineData(CommandList.GAME_OCCUPATION_REMOVE)]
        [InlineData(CommandList.ADD_FRIEND)]
        [InlineData(CommandList.GAME_TOUCH)]
        public void ACommandWithoutItsBodyThrowsDataAreNull(string notification)
        {
            using (new ProgramRun(null))
            {
                var ex = Assert.Throws<Exception>(() => MainApplication.FacadeInstance().SendNotification(notification, "not its body"));
                Assert.Equal("Data are null", ex.Message);
            }
        }
    }
}
