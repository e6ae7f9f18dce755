/*
 * The antigen a mutation uses: Alpha mutates with mobilizers, the others spend antigen energy.
 */
namespace Manager.Common.Enums
{
    public enum UnitAntigen
    {
        Alpha = 0,
        Beta = 1,
        Gamma = 2
    }
}
