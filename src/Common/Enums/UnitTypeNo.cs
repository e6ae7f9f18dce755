/*
 * The unit branches (type numbers) of the units kept in own locations; the first three mutate
 * into the next three and back.
 */
namespace Manager.Common.Enums
{
    public static class UnitTypeNo
    {
        public const int Infantry = 1;
        public const int Gunners = 2;
        public const int Horseman = 3;
        public const int Combat = 4;
        public const int Air = 5;
        public const int Armored = 6;
        public const int Mobilizer = 7;
    }
}
