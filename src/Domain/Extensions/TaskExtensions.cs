/*
 * Waits for a task's result on the calling thread.
 */
using System.Threading.Tasks;

namespace Manager.Domain.Extensions
{
    public static class TaskExtensions
    {
        public static T GetResult<T>(this Task<T> task)
        {
            return task.GetAwaiter().GetResult();
        }
    }
}
