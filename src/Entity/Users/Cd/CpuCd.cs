/*
 * One cooldown: its kind, its first parameter (the target's id) and the seconds left.
 */
namespace Manager.Entity.Users.Cd
{
    public class CpuCd
    {
        public CpuCdType CPUCDType { get; set; }
        public string PVParam1 { get; set; }
        public int RestTime { get; set; }
    }
}
