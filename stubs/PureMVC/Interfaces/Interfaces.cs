/*
 * Stand-in for the PureMVC library (not served by any registry here): the interfaces that the
 * project uses, with only the members it calls.
 */
using System.Collections.Generic;

namespace PureMVC.Interfaces
{
    public interface INotification
    {
        string Name { get; }
        object Body { get; set; }
        string Type { get; set; }
    }

    public interface INotifier
    {
        void SendNotification(string notificationName, object body = null, string type = null);
    }

    public interface ICommand : INotifier
    {
        void Execute(INotification notification);
    }

    public interface IMediator : INotifier
    {
        string MediatorName { get; }
        object ViewComponent { get; set; }
        IEnumerable<string> ListNotificationInterests { get; }
        void HandleNotification(INotification notification);
        void OnRegister();
        void OnRemove();
    }

    public interface IProxy : INotifier
    {
        string ProxyName { get; }
        object Data { get; set; }
        void OnRegister();
        void OnRemove();
    }

    public interface IFacade : INotifier
    {
        void RegisterCommand(string notificationName, System.Func<ICommand> commandFactory);
        void RemoveCommand(string notificationName);
        bool HasCommand(string notificationName);
        void RegisterMediator(IMediator mediator);
        IMediator RetrieveMediator(string mediatorName);
        IMediator RemoveMediator(string mediatorName);
        bool HasMediator(string mediatorName);
        void RegisterProxy(IProxy proxy);
        IProxy RetrieveProxy(string proxyName);
        IProxy RemoveProxy(string proxyName);
        bool HasProxy(string proxyName);
    }
}
