using UpdaterProject.Classes;
using Xunit;

namespace UpdaterProject.Tests
{
    public class CheckConnectionTests
    {
        [Fact]
        public void OkWhenOwnHostNameResolves()
        {
            Assert.True(CheckConnection.OK());
        }
    }
}
