/*
 * Marks messages read: their local ids and, index by index, their server ids.
 */
namespace Manager.Model.Messages.Client
{
    public class UpdateReadStatusMessagesClientCommand
    {
        public long[] CommandIds { get; set; }

        public long[] CommandTypes { get; set; }
    }
}
