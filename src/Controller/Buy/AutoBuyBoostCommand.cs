/*
 * Declares a command for buying boosts automatically.
 */
using Manager.Entity;
using PureMVC.Interfaces;

namespace Manager.Controller.Buy
{
    public class AutoBuyBoostCommand : BaseExtendedLogicCommand
    {
		/// <summary>
		/// Static, so every instance shares this one flag.
		/// </summary>
		private static bool Processing = false;

		protected override void InternalExecute(INotification notification)
		{
		}
    }
}
