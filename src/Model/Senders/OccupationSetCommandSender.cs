/*
 * The body of the command that sets an account's occupation of a map sector. With a debug option
 * the command also fetches the sector's battle info, and shows its progress through
 * BattleProgress.
 */
using System;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class OccupationSetCommandSender
    {
        public AccountItem Account { get; set; }

        public int SectorId { get; set; }

        public string DebugOption { get; set; }

        /// <summary>
        /// The window's progress display, switched on or off.
        /// </summary>
        public Action<bool> BattleProgress { get; set; }

        public void ShowBattleProgress(bool show)
        {
            BattleProgress?.Invoke(show);
        }
    }
}
