/*
 * What the program is working on now: the current account.
 */
using Manager.Model.Entity;

namespace Manager.Model.Core
{
    public class Contexts
    {
        public static Contexts Current { get; } = new Contexts();

        public ModelContext<AccountItem> Account { get; } = new ModelContext<AccountItem>();
    }
}
