using Evnevo.CSAMED.Helper;
using Xunit;

namespace Security.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void SadbIniBesideTheAssemblyGivesTheServiceAddressAndSettings()
        {
            var config = new ConfigHelper();
            config.Load();
            Assert.Equal("http://127.0.0.1:50181/CSAMS.svc", config.SoapUrl);
            Assert.Equal(-1, config.SplitSize);
            Assert.True(config.Expect100Continue);
        }
    }
}
