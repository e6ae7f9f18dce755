using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Entity.Map;
using Manager.Entity.Users;
using Manager.Model.Senders;
using Manager.Tests.Commands;
using Manager.View.CustomControls;
using Manager.View.Drawing;
using Xunit;

namespace Manager.Tests.Skills
{
    [Collection("Program")]
    public class SendDrawingTests
    {
        internal static int[] Parts(ProgramRun run, string login, int typeId) =>
            run.Game(login)["dr"]["d"].Single(d => (int)d["t"] == typeId)["d"]["p"].Select(p => (int)p).ToArray();

        /// <summary>Alice's first drawing (the Tank blueprint) in the dialog, as the technologies window opens it, sent to bob's sector.</summary>
        private static void SendAlicesTank(SignedInRun run, bool partGoneOnServer)
        {
            MainApplication.FacadeInstance().SendNotification(Notifications.MSG_SHOW_SENDDRAWINGFORM,
                new SendDrawingFormSender { DrawingType = run.Alice.DrawingArchive.Drawings[0].ObjectType, DrawingNumber = 1 });
            Application.DoEvents();
            var form = Application.OpenForms.OfType<SendDrawingForm>().Single();
            Assert.Equal("Выполнить", form.Text);
            Assert.Contains(form.Controls.Cast<Control>(), c => c.Text == "создание чертежей");
            Assert.Contains(form.Controls.Cast<Control>(), c => c.Text == "Tank blueprint");
            Assert.Contains(form.Controls.Cast<Control>(), c => c.Text == "of 1");
            // Bob's sector on the map.
            form.Controls.OfType<ChooseCoordinate>().Single().BaseNote = new BaseNote { MapPos = new MapPos { X = 108, Y = 104 } };
            if (partGoneOnServer)
                run.Run.Game("alice")["dr"]["d"][0]["d"]["p"][0] = 0;
            form.AcceptButton.PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void OkSendsTheHeldPartsOfTheDrawingToTheOwnerOfTheChosenSectorAndClosesTheDialog()
        {
            using (var run = new SignedInRun(Notifications.SEND_DRAWING_DONE, Notifications.SEND_DRAWING_FAILED))
            {
                SendAlicesTank(run, false);

                Assert.Equal(new[] { Notifications.SEND_DRAWING_DONE }, run.Heard.Select(n => n.Name));
                Assert.Equal(new[] { 1, 0, 0 }, Parts(run.Run, "alice", 1151));
                Assert.Equal(new[] { 1, 1, 1 }, Parts(run.Run, "bob", 1151));
                Assert.Equal(new[] { 1, 0, 0 }, run.Alice.DrawingArchive.Drawings[0].DrawingInfo.DrawingParts);

                // The next dialog of the run sends as the first did.
                SendAlicesTank(run, false);
                Assert.Equal(new[] { Notifications.SEND_DRAWING_DONE, Notifications.SEND_DRAWING_DONE }, run.Heard.Select(n => n.Name));
                Assert.Equal(new[] { 2, 1, 1 }, Parts(run.Run, "bob", 1151));
            }
        }

        [Fact]
        public void ARefusedSendKeepsThePartsAndReportsTheFailure()
        {
            using (var run = new SignedInRun(Notifications.SEND_DRAWING_DONE, Notifications.SEND_DRAWING_FAILED))
            {
                SendAlicesTank(run, true);

                Assert.Equal(new[] { Notifications.SEND_DRAWING_FAILED }, run.Heard.Select(n => n.Name));
                Assert.Equal(new[] { 2, 1, 0 }, run.Alice.DrawingArchive.Drawings[0].DrawingInfo.DrawingParts);
                Assert.Contains("no such drawing part", run.Alice.StatusText);
            }
        }
    }
}
