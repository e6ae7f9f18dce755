namespace Manager.Entity.Users.Cd
{
    public enum CpuCdType
    {
        None = 0,
        Occupation = 1,
        OccupationReinforcement = 2
    }
}
