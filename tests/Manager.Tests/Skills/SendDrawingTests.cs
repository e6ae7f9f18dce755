using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Entity.Map;
using Manager.Entity.Users;
using Manager.Model.Entity;
using Manager.Model.Senders;
using Manager.View.CustomControls;
using Manager.View.Drawing;
using PureMVC.Interfaces;
using PureMVC.Patterns.Mediator;
using Xunit;

namespace Manager.Tests.Skills
{
    [Collection("Program")]
    public class SendDrawingTests
    {
        /// <summary>Keeps the names of the drawing results that the program sends.</summary>
        private class Results : Mediator
        {
            public readonly List<string> Names = new List<string>();

            public Results() : base("SendDrawingResults") { }

            public override IEnumerable<string> ListNotificationInterests => new[] { Notifications.SEND_DRAWING_DONE, Notifications.SEND_DRAWING_FAILED };

            public override void HandleNotification(INotification notification) => Names.Add(notification.Name);
        }

        internal static int[] Parts(ProgramRun run, int userId, int typeId) =>
            run.Server.Users.Single(u => (int)u["user"]["i"] == userId)["user"]["g"]["dr"]["d"]
                .Single(d => (int)d["t"] == typeId)["d"]["p"].Select(p => (int)p).ToArray();

        /// <summary>Alice's first drawing (the Tank blueprint) in the dialog, as the technologies window opens it, sent to bob's sector.</summary>
        private static Results SendAlicesTank(ProgramRun run, AccountItem alice, bool partGoneOnServer)
        {
            var results = new Results();
            MainApplication.FacadeInstance().RegisterMediator(results);
            MainApplication.FacadeInstance().SendNotification(Notifications.MSG_SHOW_SENDDRAWINGFORM,
                new SendDrawingFormSender { DrawingType = alice.DrawingArchive.Drawings[0].ObjectType, DrawingNumber = 1 });
            Application.DoEvents();
            var form = Application.OpenForms.OfType<SendDrawingForm>().Last();
            Assert.Contains(form.Controls.Cast<Control>(), c => c.Text == "Tank blueprint");
            Assert.Contains(form.Controls.Cast<Control>(), c => c.Text == "of 1");
            // Bob's sector on the map.
            form.Controls.OfType<ChooseCoordinate>().Single().BaseNote = new BaseNote { MapPos = new MapPos { X = 108, Y = 104 } };
            if (partGoneOnServer)
                run.Server.Users.Single(u => (int)u["user"]["i"] == 101)["user"]["g"]["dr"]["d"][0]["d"]["p"][0] = 0;
            form.AcceptButton.PerformClick();
            Application.DoEvents();
            MainApplication.FacadeInstance().RemoveMediator(results.MediatorName);
            form.Close();
            return results;
        }

        [Fact]
        public void OkSendsTheHeldPartsOfTheDrawingToTheOwnerOfTheChosenSector()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                SkillsWindowTests.OpenSkills(run).Close();
                var alice = run.Account("alice");
                var results = SendAlicesTank(run, alice, false);

                Assert.Equal(new[] { Notifications.SEND_DRAWING_DONE }, results.Names);
                Assert.Equal(new[] { 1, 0, 0 }, Parts(run, 101, 1151));
                Assert.Equal(new[] { 1, 1, 1 }, Parts(run, 102, 1151));
                Assert.Equal(new[] { 1, 0, 0 }, alice.DrawingArchive.Drawings[0].DrawingInfo.DrawingParts);
            }
        }

        [Fact]
        public void ARefusedSendKeepsThePartsAndReportsTheFailure()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                SkillsWindowTests.OpenSkills(run).Close();
                var alice = run.Account("alice");
                var results = SendAlicesTank(run, alice, true);

                Assert.Equal(new[] { Notifications.SEND_DRAWING_FAILED }, results.Names);
                Assert.Equal(new[] { 2, 1, 0 }, alice.DrawingArchive.Drawings[0].DrawingInfo.DrawingParts);
                Assert.Contains("no such drawing part", alice.StatusText);
            }
        }
    }
}
