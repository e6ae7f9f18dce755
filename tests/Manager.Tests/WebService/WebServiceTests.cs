using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Domain.WebService;
using Manager.Domain.WebService.Request;
using Xunit;

namespace Manager.Tests.WebService
{
    [Collection("Program")]
    public class WebServiceTests
    {
        [Fact]
        public void AuthSignInAndPingAreAnsweredAndAServiceThatIsNotRunningGivesNull()
        {
            using (var run = new WebServiceRun())
            {
                Assert.False(string.IsNullOrEmpty(run.Service.Authorize(new AuthRequest { PublicKey = "key" }).Content));
                var signIn = run.Service.SignIn(new LoginRequest { RequestSocialID = "1001", Users = new AccountPair[0] });
                Assert.Equal("1001", signIn.SocialID);
                Assert.NotNull(signIn.SessionID);
                Assert.Equal(0, signIn.Balance.CurrentBalance);
                Assert.InRange(run.Service.Ping(new PingRequest()).Time, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));

                run.Host.Dispose();
                Assert.Null(run.Service.Authorize(new AuthRequest()));
                Assert.Null(run.Service.SignIn(new LoginRequest()));
                Assert.Null(run.Service.Ping(new PingRequest()));
            }
        }

        [Fact]
        public void QueuedSectorsAreUploadedOnTheTimersTickAndRecorded()
        {
            using (var run = new WebServiceRun())
            {
                run.Service.AddSectorsForUpdate(new List<Manager.Domain.WebService.GameEntity.SectorInfo>());
                run.Upload(WebServiceRun.Sector(1, 10, 10), WebServiceRun.Sector(2, 20, 20), WebServiceRun.Sector(1, 11, 10));

                Assert.Equal(new[] { 1, 2 }, run.Service.UpdatedIds.OrderBy(i => i));
                Assert.Equal(1, run.Calls("update-map-v2"));
                Assert.Equal(new[] { 10, 20, 11 }, run.Host.Sectors.Select(s => (int)s["X"]));
                Assert.Equal(1, run.Service.UpdateMapCount);
            }
        }

        [Fact]
        public void SearchFindsTheUploadedSectorsWithTheirTipsAndDistances()
        {
            using (var run = new WebServiceRun())
            {
                run.Upload(WebServiceRun.Sector(1, 103, 104, "Oak"), WebServiceRun.Sector(2, 130, 100), WebServiceRun.Sector(3, 100, 108, "Elm", 9));
                run.Service.Tips = new List<Tip> { new Tip { X = 103, Y = 104, DistanceToHomeHsys = 5, Text = "farm" }, new Tip { X = 100, Y = 108, DistanceToHomeHsys = 99 } };
                var account = run.Run.Form.GridSource.Cast<Manager.Model.Entity.AccountItem>().First();
                var request = new SearchSectorsRequest { BY_USE_COORDINATES = true, BY_RADIUS = true, X = 100, Y = 100, RADIUS = 10 };

                var found = run.Service.SearchSectors(request, account).OrderBy(s => s.ID).ToList();
                Assert.Equal(new[] { 1, 3 }, found.Select(s => s.ID));
                Assert.Equal(new[] { 5, 8 }, found.Select(s => s.DistanceToHomeHsys));
                Assert.Equal(new[] { "Oak", "Elm" }, found.Select(s => s.SectorName));
                Assert.Equal(new DateTime(2026, 3, 4), found[0].LastUpdate);
                Assert.Equal("farm", found[0].Tip.Text);
                Assert.NotNull(found[1].Tip);
                // The account's payment is not active: the owners stay hidden.
                Assert.All(found, s => Assert.Null(s.UserName));

                run.Service.Settings.CalculateFarelTime = true;
                request.BY_LEVEL_MIN = true;
                request.LEVEL_MINIMUM = 5;
                found = run.Service.SearchSectors(request, account).OrderBy(s => s.ID).ToList();
                Assert.Equal("farm", found[0].Tip.Text);
                Assert.Null(found[1].Tip);

                request.LEVEL_MINIMUM = 6;
                Assert.Equal(new[] { 3 }, run.Service.SearchSectors(request, account).Select(s => s.ID));
            }
        }

        [Fact]
        public void SectorHistoryIsAnsweredAndARepeatWithinSevenMinutesComesFromTheCache()
        {
            using (var run = new WebServiceRun())
            {
                run.Upload(WebServiceRun.Sector(7, 1, 1, "Old"));
                run.Upload(WebServiceRun.Sector(7, 1, 1, "New<b>"));

                var history = run.Service.GetSectorHistory(new SectorHistoryRequest { SectorID = 7 });
                Assert.Equal("New<b>", history.Sector.SectorName);
                Assert.Equal(7, history.SectorID);
                Assert.Same(history, run.Service.GetSectorHistory(new SectorHistoryRequest { SectorID = 7 }));
                Assert.Equal(1, run.Calls("get-sector-history"));

                history.UpdateUtc = DateTime.UtcNow.AddMinutes(-8);
                run.Service.GetSectorHistory(new SectorHistoryRequest { SectorID = 7 });
                Assert.Equal(2, run.Calls("get-sector-history"));

                Assert.Null(run.Service.GetSectorHistory(new SectorHistoryRequest { SectorID = 999 }).Sector);
            }
        }

        [Fact]
        public void ALogIsSentAndKeptAndActivatingAUserIsRefused()
        {
            using (var run = new WebServiceRun())
            {
                run.Service.SendLog(new SendLogRequest { Message = "It failed", Log = "line 1\nline 2", Email = "a@b.c" });
                var log = run.Host.Logs.Single();
                Assert.Equal("line 1\nline 2", (string)log["Log"]);
                Assert.Equal("1.0 1", (string)log["RequestManagerVersion"]);
                Assert.False(string.IsNullOrEmpty((string)log["VersionMd5"]));

                var user = run.Service.ActivateUser(new ActivateUserRequest { Code = "CODE-1" });
                Assert.NotEqual(0, user.ErrorCode);
                Assert.Contains("CODE-1", user.ErrorDescription);
                Assert.NotEqual(0, run.Service.ActivateAccounts(new ActivateAccountsRequest { Accounts = new List<string> { "1001" } }).ErrorCode);
            }
        }
    }
}
