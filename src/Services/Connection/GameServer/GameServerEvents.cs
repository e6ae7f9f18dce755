/*
 * The game server's notices to the program, in place of the packets that the game pushes: every
 * few seconds each connected account asks the server for its notices. The first time an account
 * is seen connected, the init answer (the status of the program's accounts on the server) goes
 * through the facade as ResponseCommand; each new attack on an account goes as
 * AttackMessagePacket, with the attacking unit as body and the account's social id as type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Manager.Dependency;
using Manager.Entity.Units;
using Manager.Model.Entity;
using Manager.Models.Packets.Events;
using Manager.Services.Accounts;

namespace Manager.Services.Connection.GameServer
{
    public class GameServerEvents
    {
        public const int PeriodMs = 3000;

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(GameServerEvents));

        private readonly HashSet<AccountItem> _opened = new HashSet<AccountItem>();
        private Timer _timer;
        private int _polling;

        public static GameServerEvents Instance { get; } = new GameServerEvents();

        public void Start()
        {
            Stop();
            _opened.Clear();
            _timer = new Timer(_ => Poll(), null, PeriodMs, PeriodMs);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }

        private void Poll()
        {
            if (Interlocked.Exchange(ref _polling, 1) == 1)
                return;
            try
            {
                var client = DependencyResolver.Resolve<GameServerClient>();
                var accounts = DependencyResolver.Resolve<IAccountsService>().Accounts.ToList();
                foreach (var account in accounts.Where(a => a.State == AccountState.Connected))
                {
                    try
                    {
                        if (_opened.Add(account))
                            Send(ResponseCommand.DEF_NAME, new object[] { account,
                                client.Send<InitResponseData>("init", accounts.Select(a => a.SocialProfileID).ToList(), account) }, null);
                        foreach (var attack in client.Send<List<Unit>>("events", null, account) ?? new List<Unit>())
                            Send(AttackMessagePacket.DEF_NAME, attack, account.SocialProfileID);
                    }
                    catch (Exception ex)
                    {
                        Log.Warn(account.Login + ": " + ex.Message);
                    }
                }
            }
            finally
            {
                _polling = 0;
            }
        }

        private static void Send(string name, object body, string type)
        {
            MainApplication.FacadeInstance()?.SendNotification(name, body, type);
        }
    }
}
