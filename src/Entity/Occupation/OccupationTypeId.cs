namespace Manager.Entity.Occupation
{
    /// <summary>
    /// The kinds of occupation a location's occupier runs.
    /// </summary>
    public static class OccupationTypeId
    {
        public const int COMMON = 1;

        public const int SCIENCE = 2;
    }
}
