using Xunit;

// WinForms under Mono and the program's static state (static data, the troop tables) are not
// shared safely between threads: every collection runs alone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Manager.Tests
{
    /// <summary>
    /// Tests that start the program share its static state (the facade, Game.Instance, the
    /// container), so they run one after another. A test that makes a WinForms control belongs here
    /// too: Mono delivers the posts of every WinForms synchronization context (the alert player's
    /// end, the async commands' continuations) to the thread that made the first control.
    /// </summary>
    [CollectionDefinition("Program", DisableParallelization = true)]
    public class ProgramCollection
    {
    }
}
