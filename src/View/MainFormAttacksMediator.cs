/*
 * Reacts to two notifications for the main window. An attack notification plays an optional alert
 * through the timer service, refreshes the minimized-window menu if the form is minimized, and
 * queues an optional on-screen notice. A response notification clears the profile's copy-paste
 * flag when any account in the startup data reports an active status.
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Dependency;
using Manager.Models.Packets.Events;
using Manager.Services.Settings;
using Manager.Services.Tasks;
using Manager.View.Core;
using Manager.View.WindowSystem;
using PureMVC.Interfaces;

namespace Manager.View
{
    public class MainFormAttacksMediator : BaseComponentMediator
    {
        public const string NAME = "MainFormAttacksMediator";

        private readonly ISettingsService _settingsService;

        private readonly ITimerService _timerService;

        public MainFormAttacksMediator(MainForm viewComponent) : base(NAME, viewComponent)
        {
            _settingsService = DependencyResolver.Resolve<ISettingsService>();
            _timerService = DependencyResolver.Resolve<ITimerService>();
        }

        /// <inheritdoc />
        public override IEnumerable<string> ListNotificationInterests { get; } = new List<string>
        {
            AttackMessagePacket.DEF_NAME,
            ResponseCommand.DEF_NAME
        };

        protected override void InternalHandleNotification(INotification notification)
        {
            switch (notification.Name)
            {
                case AttackMessagePacket.DEF_NAME:
                    PlayAttackSound();
                    CheckShowStatusAttackMessage();

                    break;
                case ResponseCommand.DEF_NAME:
                    // The body must be an object array with at least two items. If the second item
                    // is of another type, it becomes null, and the null-conditional check compared
                    // with == true then skips the change.
                    var parameters = ((object[]) notification.Body)[1] as InitResponseData;

                    // The flag is only ever cleared here. With an empty account list, Any returns
                    // false and the flag stays as it is.
                    if (_settingsService.Profile.CopyPasteUse &&
                        parameters?.Accounts.Any(a => a.Status) == true)
                    {
                        _settingsService.Profile.CopyPasteUse = false;
                    }

                    break;
            }
        }

        public IMainForm Component => (IMainForm) ViewComponent;

        #region -- Private methods --

        private void PlayAttackSound()
        {
            if (_settingsService.Profile.AttackSound)
            {
                _timerService.Wait(300, () => System.Media.SystemSounds.Hand.Play());
            }
        }

        private void CheckShowStatusAttackMessage()
        {
            if (Component.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                // The second argument is true unless the account's attack lock is temporarily
                // disabled.
                Component.ShowMinimizedMenu(1, !_settingsService.Account.IsAttackLockTempDisabled);
            }

            if (_settingsService.Profile.AttackMessage)
            {
                // The title is built inside the callback, so the account name and language text
                // are read when the form runs it, not when the attack arrives.
                Component.ExecuteWhenReady(form =>
                {
                    var title = string.Format(MultiLanguageManager.Get("NotificationUnderAttack"),
                        _settingsService.Account.CocName);
                    form.NotificationDisplayService.Show(
                        title, icon: NotificationIcon.TroopBarbarian);
                });
            }
        }

        #endregion
    }
}
