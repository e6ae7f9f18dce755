/*
 * Carry the server's replies to authentication and activation. Authentication returns only a
 * content string. Account activation returns an error code and description. User activation adds
 * the new expiration date, the balance and the server's game settings.
 */
using Manager.Domain.WebService.Balance;
using System;

namespace Manager.Domain.WebService.Response
{
    public class AuthResponse
    {
        public string Content { get; set; }
    }

    public class ActivateAccountsResponse
    {
        /// <summary>
        /// 0 - если ошибок не было
        /// </summary>
        public int ErrorCode { get; set; }


        public string ErrorDescription { get; set; }
    }

    public class ActivateUserResponse

    {
        public DateTime ExpirationDate { get; set; }

        /// <summary>
        /// 0 - если ошибок не было
        /// </summary>
        public int ErrorCode { get; set; }

        public string ErrorDescription { get; set; }

        /// <summary>
        /// Содержит поля CurrentPayment и CurrentBalance
        /// </summary>
        public UserBalance Balance { get; set; }

        /// <summary>
        /// Серверные настройки
        /// </summary>
        public GameSettings Settings { get; set; }
    }
}
