using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Manager.Dependency;
using Manager.Domain.WebService.GameEntity;
using Manager.Services.WebService;
using ManagerService;

namespace Manager.Tests.WebService
{
    /// <summary>
    /// The program started with the manager's web service stand-in on a free port, which the
    /// registered IWebService is pointed at.
    /// </summary>
    public sealed class WebServiceRun : IDisposable
    {
        public WebServiceRun()
        {
            Run = new ProgramRun(ProgramRun.SampleAccounts);
            Host = new ManagerServiceHost(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "managerservice.json")).Start();
            Service = DependencyResolver.Resolve<IWebService>();
            Service.Url = Host.Url;
        }

        public ProgramRun Run { get; }

        public ManagerServiceHost Host { get; }

        public IWebService Service { get; }

        public static SectorInfo Sector(int id, int x, int y, string name = "Sector", int level = 5) =>
            new SectorInfo { ID = id, X = x, Y = y, SectorName = name, Level = level, SocialID = "s" + id, UserName = "user" + id,
                RegistrationTime = new DateTime(2026, 1, 2), LastUpdate = new DateTime(2026, 3, 4) };

        /// <summary>Queues the sectors and lets the upload timer tick now.</summary>
        public void Upload(params SectorInfo[] sectors)
        {
            var uploads = Calls("update-map-v2");
            Service.AddSectorsForUpdate(sectors.ToList());
            var timer = (Timer)typeof(Manager.Services.WebService.WebService)
                .GetField("updateMapTimer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Service);
            timer.Change(0, 60000);
            var until = DateTime.Now.AddSeconds(20);
            while (!(Calls("update-map-v2") > uploads && sectors.All(s => Service.UpdatedIds.Contains(s.ID))) && DateTime.Now < until)
                Thread.Sleep(20);
        }

        public int Calls(string method)
        {
            lock (Host.Received)
                return Host.Received.Count(m => m == method);
        }

        public void Dispose()
        {
            Host.Dispose();
            Run.Dispose();
        }
    }
}
