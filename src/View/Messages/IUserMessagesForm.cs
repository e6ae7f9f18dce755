/*
 * Describes a view that only takes text messages to show.
 */
using Manager.View.Core;

namespace Manager.View.Messages
{
    public interface IUserMessagesForm : IBaseComponent
    {
        void AddMessage(string message);
    }
}
