using Xunit;

namespace Enterprise.Tests
{
    public class BuildTests
    {
        [Fact]
        public void RunnerStarts() { Assert.True(true); }
    }
}
