/*
 * An account's cooldowns as the game server gives them.
 */
using System.Collections.Generic;

namespace Manager.Entity.Users.Cd
{
    public class CpuCdInfo
    {
        public List<CpuCd> CPUCDList { get; set; }
    }
}
