/*
 * Stand-in for the PureMVC library (not served by any registry here): notification, notifier,
 * command, mediator, proxy and facade. The facade keeps commands per notification name (a new
 * command instance runs for each notification), proxies by name and mediators by name, and hands
 * each notification to the command registered for it and to every mediator that lists its name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PureMVC.Interfaces;

namespace PureMVC.Patterns.Observer
{
    public class Notification : INotification
    {
        public Notification(string name, object body = null, string type = null)
        {
            Name = name;
            Body = body;
            Type = type;
        }

        public string Name { get; }
        public object Body { get; set; }
        public string Type { get; set; }

        public override string ToString() => "Notification " + Name;
    }

    public class Notifier : INotifier
    {
        /// <summary>The facade that was created last; commands, mediators and proxies talk to it.</summary>
        public virtual IFacade Facade => PureMVC.Patterns.Facade.Facade.Instance;

        public virtual void SendNotification(string notificationName, object body = null, string type = null)
        {
            Facade.SendNotification(notificationName, body, type);
        }
    }
}

namespace PureMVC.Patterns.Command
{
    public class SimpleCommand : Observer.Notifier, ICommand
    {
        public virtual void Execute(INotification notification)
        {
        }
    }
}

namespace PureMVC.Patterns.Mediator
{
    public class Mediator : Observer.Notifier, IMediator
    {
        public const string NAME = "Mediator";

        public Mediator(string mediatorName = null, object viewComponent = null)
        {
            MediatorName = mediatorName ?? NAME;
            ViewComponent = viewComponent;
        }

        public string MediatorName { get; protected set; }
        public object ViewComponent { get; set; }
        public virtual IEnumerable<string> ListNotificationInterests => new string[0];
        public virtual void HandleNotification(INotification notification) { }
        public virtual void OnRegister() { }
        public virtual void OnRemove() { }
    }
}

namespace PureMVC.Patterns.Proxy
{
    public class Proxy : Observer.Notifier, IProxy
    {
        public const string NAME = "Proxy";

        public Proxy(string proxyName = null, object data = null)
        {
            ProxyName = proxyName ?? NAME;
            Data = data;
        }

        public string ProxyName { get; protected set; }
        public object Data { get; set; }
        public virtual void OnRegister() { }
        public virtual void OnRemove() { }
    }
}

namespace PureMVC.Patterns.Facade
{
    public class Facade : IFacade
    {
        private readonly object _sync = new object();
        private readonly Dictionary<string, Func<ICommand>> _commands = new Dictionary<string, Func<ICommand>>();
        private readonly Dictionary<string, IMediator> _mediators = new Dictionary<string, IMediator>();
        private readonly Dictionary<string, IProxy> _proxies = new Dictionary<string, IProxy>();

        public static IFacade Instance { get; private set; }

        public Facade()
        {
            Instance = this;
            InitializeFacade();
        }

        protected virtual void InitializeFacade()
        {
        }

        public void RegisterCommand(string notificationName, Func<ICommand> commandFactory)
        {
            lock (_sync) _commands[notificationName] = commandFactory;
        }

        public void RemoveCommand(string notificationName)
        {
            lock (_sync) _commands.Remove(notificationName);
        }

        public bool HasCommand(string notificationName)
        {
            lock (_sync) return _commands.ContainsKey(notificationName);
        }

        public void RegisterMediator(IMediator mediator)
        {
            lock (_sync)
            {
                if (_mediators.ContainsKey(mediator.MediatorName)) return;
                _mediators[mediator.MediatorName] = mediator;
            }
            mediator.OnRegister();
        }

        public IMediator RetrieveMediator(string mediatorName)
        {
            lock (_sync) return _mediators.TryGetValue(mediatorName, out var m) ? m : null;
        }

        public IMediator RemoveMediator(string mediatorName)
        {
            IMediator mediator;
            lock (_sync)
            {
                if (!_mediators.TryGetValue(mediatorName, out mediator)) return null;
                _mediators.Remove(mediatorName);
            }
            mediator.OnRemove();
            return mediator;
        }

        public bool HasMediator(string mediatorName)
        {
            lock (_sync) return _mediators.ContainsKey(mediatorName);
        }

        public void RegisterProxy(IProxy proxy)
        {
            lock (_sync) _proxies[proxy.ProxyName] = proxy;
            proxy.OnRegister();
        }

        public IProxy RetrieveProxy(string proxyName)
        {
            lock (_sync) return _proxies.TryGetValue(proxyName, out var p) ? p : null;
        }

        public IProxy RemoveProxy(string proxyName)
        {
            IProxy proxy;
            lock (_sync)
            {
                if (!_proxies.TryGetValue(proxyName, out proxy)) return null;
                _proxies.Remove(proxyName);
            }
            proxy.OnRemove();
            return proxy;
        }

        public bool HasProxy(string proxyName)
        {
            lock (_sync) return _proxies.ContainsKey(proxyName);
        }

        public virtual void SendNotification(string notificationName, object body = null, string type = null)
        {
            NotifyObservers(new Observer.Notification(notificationName, body, type));
        }

        public virtual void NotifyObservers(INotification notification)
        {
            Func<ICommand> factory;
            List<IMediator> interested;
            lock (_sync)
            {
                _commands.TryGetValue(notification.Name, out factory);
                interested = _mediators.Values
                    .Where(m => m.ListNotificationInterests?.Contains(notification.Name) == true)
                    .ToList();
            }

            factory?.Invoke().Execute(notification);
            foreach (var mediator in interested)
            {
                mediator.HandleNotification(notification);
            }
        }
    }
}
