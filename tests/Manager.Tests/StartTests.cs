using System.Windows.Forms;
using Manager.Model.Games;
using Manager.Model.Proxy;
using Manager.View;
using Xunit;

namespace Manager.Tests
{
    [Collection("Program")]
    public class StartTests
    {
        [Theory]
        [InlineData("autologin", true)]
        [InlineData(" AutoLogin ", true)]
        [InlineData(null, false)]
        [InlineData("login", false)]
        public void StartCreatesFacadeMainFormAndMediatorsAndReadsAutologin(string argument, bool autologin)
        {
            var settings = Program.Initialize();
            MainApplication.Instance().Start(argument == null ? new string[0] : new[] { argument });
            var form = MainApplication.Instance().MainForm;
            try
            {
                form.Show();
                Application.DoEvents();

                var facade = MainApplication.FacadeInstance();
                Assert.True(facade.HasMediator(MainFormMediator.NAME));
                Assert.True(facade.HasMediator(MainFormAttacksMediator.NAME));
                Assert.Equal(autologin, ((ProxyToGUI)facade.RetrieveProxy(ProxyToGUI.NAME)).StatusproceedLogin);
                Assert.Equal(settings.Game, ((IGame)Game.Instance).Name);
                Assert.Contains(settings.Game, form.Text);
                Assert.Equal(".", System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
            finally
            {
                form.Close();
            }
            Assert.False(MainApplication.FacadeInstance().HasMediator(MainFormMediator.NAME));
        }
    }
}
