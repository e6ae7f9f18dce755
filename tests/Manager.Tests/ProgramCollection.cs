using Xunit;

// WinForms under Mono and the program's static state (static data, the troop tables) are not
// shared safely between threads: every collection runs alone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Manager.Tests
{
    /// <summary>
    /// Tests that start the program share its static state (the facade, Game.Instance, the
    /// container), so they run one after another.
    /// </summary>
    [CollectionDefinition("Program", DisableParallelization = true)]
    public class ProgramCollection
    {
    }
}
