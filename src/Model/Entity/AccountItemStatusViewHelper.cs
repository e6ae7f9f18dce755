/*
 * Returns the display name of an account item status through a shared generic helper, logging any
 * exception before rethrowing it.
 */
using System;

using Manager.Common;

namespace Manager.Model.Entity
{
    public static class AccountItemStatusViewHelper
    {
        public static string GetName(AccountState value)
        {
            try
            {
                return Common.Helpers.GetName<AccountState>(value);
            }
            catch (Exception e)
            {
                // The bare throw after logging keeps the original stack trace for the caller.
                Logger.WriteEx(e);
                throw;
            }
        }
    }
}
