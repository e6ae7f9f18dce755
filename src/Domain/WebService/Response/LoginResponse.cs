/*
 * Extend the periodic status reply with a tariff list that starts empty rather than null.
 */
using Manager.Model.Entity;
using System.Collections.Generic;

namespace Manager.Domain.WebService.Response
{
    public class LoginResponse : PingResponse
    {
        public List<TariffVO> Tariffs { get; set; }

        public LoginResponse()
        {
            Tariffs = new List<TariffVO>();
        }
    }
}
