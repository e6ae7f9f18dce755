/*
 * The queues that the windows' asynchronous calls run on: the calls of one queue run one at a time.
 */
namespace Manager.Common
{
    public enum Queue
    {
        Attack
    }
}
