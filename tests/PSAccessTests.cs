using Evnevo.PrivateService;
using Evnevo.PrivateService.Models;
using Xunit;

namespace Security.Tests
{
    public class PSAccessTests
    {
        [Fact]
        public void InitiateReadsTheConfigAndAnUnknownAuthMethodIsForbidden()
        {
            var ps = new PSAccess();
            ps.Initiate("stub-security-code");
            PSAuthProviderInfo info;
            string log;
            Assert.Equal(PSErrCode.NGForbidden, ps.GetProvider("03", "1234567890123", "", out info, out log));
        }
    }
}
