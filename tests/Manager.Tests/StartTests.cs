using Xunit;

namespace Manager.Tests
{
    public class StartTests
    {
        [Fact]
        public void Placeholder()
        {
            Assert.True(true);
        }
    }
}
