/*
 * Describe the server's periodic status reply: the session and social identifiers, the managed
 * accounts, game settings, expiration, balance and server messages. The constructor creates Users
 * and Messages as empty lists, so they can be iterated without null checks. Settings and Balance
 * stay null until they are assigned.
 */
using Manager.Domain.WebService.Balance;
using Manager.Domain.WebService.Messages;
using System;
using System.Collections.Generic;

namespace Manager.Domain.WebService.Response
{
    public class PingResponse
    {
        public string SocialID { get; set; }

        public string SessionID { get; set; }

        public int Rules { get; set; }

        public List<AccountInfo> Users { get; set; }

        public GameSettings Settings { get; set; }

        public DateTime ExpirationDate { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Содержит поля CurrentPayment и CurrentBalance
        /// </summary>
        public UserBalance Balance { get; set; }

        /// <summary>
        /// Сообщения с сервера, передаются по одному.
        /// </summary>
        public List<ServerMessage> Messages { get; set; }

        public DateTime Time { get; set; }

        public int UpdateMapCount { get; set; }

        public PingResponse()
        {
            Users = new List<AccountInfo>();
            Messages = new List<ServerMessage>();
            // DateTime.MinValue equals a DateTime property's default value, so this assignment
            // does not change what Time starts with.
            Time = DateTime.MinValue;
        }
    }
}
