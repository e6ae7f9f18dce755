/*
 * Sends, for each account whose auto-send is on, its greatest resource to its auto-send target.
 * Picks `Resources` properties by reflection. One helper finds the smallest stock outside an
 * exclusion list. The other finds the largest, using a 30-unit floor and a check against 20% of
 * capacity.
 */
namespace Manager.Controller.Send
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Entity;

    using global::Manager.Entity;

    public class AutoSendResourcesCommand : BaseRequestResponseCommand
    {
        /// <summary>
        /// Static, so one flag is shared by every instance of this command.
        /// </summary>
        private static bool Processing;

        /// <summary>
        /// Each signed-in account of the body (else of all the accounts) whose auto-send is on
        /// sends its greatest resource by caravan to its auto-send target; one run at a time.
        /// </summary>
        protected override void InternalExecute(PureMVC.Interfaces.INotification notification)
        {
            if (Processing)
                return;
            Processing = true;
            try
            {
                var accounts = notification.Body as IEnumerable<Model.Entity.AccountItem>
                    ?? Dependency.DependencyResolver.Resolve<Services.Accounts.IAccountsService>().Accounts;
                foreach (var account in accounts.Where(a => a.AutoSendEnable && a.AutoSendBaseNote != null && a.SID != null).ToList())
                {
                    var resource = this.FindGreatestResource(account.Resources, true);
                    var amount = (double)resource.GetValue(account.Resources, null);
                    if (!resource.CanWrite || amount <= 0)
                        continue;
                    var resources = new Resources();
                    resource.SetValue(resources, amount, null);
                    try
                    {
                        SendNotification(Model.CommandList.SEND_CARAVAN,
                            new Model.Senders.SendCaravanCommandSender { TargetUserID = account.AutoSendBaseNote.ID, Resources = resources }, account.SocialProfileID);
                    }
                    catch (System.Exception ex)
                    {
                        Log(ex);
                        account.AddError(ex.Message);
                    }
                }
            }
            finally
            {
                Processing = false;
            }
        }

        /// <summary>
        /// Sorts every `Resources` property by its integer value, ascending, and drops the leading
        /// ones listed in `except`. It returns the first one left, or null if none remain.
        /// </summary>
        private PropertyInfo FindLeastResource(Resources resource, List<PropertyInfo> except)
        {
            var fields =
                typeof(Resources).GetProperties().OrderBy(pi => pi.GetValue(resource, null).ToInt())
                    .SkipWhile(pi => except.Contains(pi))
                    .ToList();
            return fields.FirstOrDefault();

        }

        /// <summary>
        /// With `all` false, the filter keeps only `TotalCrop`.
        /// </summary>
        private PropertyInfo FindGreatestResource(Resources resource)
        {
            return this.FindGreatestResource(resource, false);
        }

        private PropertyInfo FindGreatestResource(Resources resource, bool all)
        {
            var properties =
                typeof(Resources).GetProperties().Reverse()
                    .Where(pi => (pi.CanWrite && all) || pi.Name == "TotalCrop")
                    .OrderBy(pi => pi.GetValue(resource, null).ToInt());
            // The greatest candidate, which is returned at once when it holds at least 30.
            var nStart = properties.Last();
            var minValue = nStart.GetValue(resource, null).ToInt();

            if (minValue >= 30)
            {
                return nStart;
            }

            // Below 30, only candidates equal to the maximum pass. For example, a maximum of 25
            // with `TotalCapacity` 100 passes because 25 > 20. A maximum of 0 becomes 30, so
            // nothing passes and `nStart` returns.
            minValue = minValue == 0 ? 30 : minValue;

            var listGreater = properties.SkipWhile(a => a.GetValue(resource, null).ToInt() < minValue).ToList();

            foreach (var pi in listGreater)
            {
                var value = pi.GetValue(resource, null).ToInt();

                if (value == 0)
                {
                    return nStart;
                }

                if (value < minValue || value <= (resource.TotalCapacity * 0.20))
                {
                    continue;
                }

                return pi;
            }

            return nStart;
        }
    }
}
