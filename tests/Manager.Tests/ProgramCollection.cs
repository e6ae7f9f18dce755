using Xunit;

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
