/*
 * The body of the database maintenance command: the job, and whether the select-account window
 * is shown first.
 */
using Manager.Enums;

namespace Manager.Model.Senders
{
    public class ManageDatabaseCommandSender
    {
        public EManageDatabaseFunction Function { get; set; }

        public bool ShowSelectAccount { get; set; }
    }
}
