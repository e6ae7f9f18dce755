using System.Collections.Generic;

namespace Manager.Entity.Users.Cd
{
    public static class CpuCdTypeExtentions
    {
        /// <summary>
        /// The cooldown kinds of occupations.
        /// </summary>
        public static readonly List<CpuCdType> GetAllOCPUCDTypes = new List<CpuCdType> { CpuCdType.Occupation, CpuCdType.OccupationReinforcement };
    }
}
