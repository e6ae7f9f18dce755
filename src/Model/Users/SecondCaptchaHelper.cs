/*
 * The second captcha that the game may demand before a battle simulation. No answer of the game
 * server (nor of its stand-in) carries such a demand here, so nothing is shown and the caller goes
 * on.
 */
using Manager.Model.Entity;

namespace Manager.Model.Users
{
    public class SecondCaptchaHelper
    {
        public static SecondCaptchaHelper Instance { get; } = new SecondCaptchaHelper();

        /// <summary>
        /// True when the captcha was demanded and shown, so the caller stops; false otherwise.
        /// </summary>
        public bool ShowSecondCaptcha(AccountItem account, bool simulator)
        {
            return false;
        }
    }
}
