using EasyCallPlugin.Converters;
using Xunit;

namespace SelviLio.Tests
{
    public class UriConverterTests
    {
        [Fact]
        public void Server_address_gets_one_form()
        {
            Assert.Equal("http://ks-somed.local:8080", UriConverter.ToKsSomedUrlFormat("  ks-somed.local:8080/ "));
            Assert.Equal("https://ks-somed.local/api", UriConverter.ToKsSomedUrlFormat("https://ks-somed.local/api/"));
            Assert.Null(UriConverter.ToKsSomedUrlFormat(null));
            Assert.Equal("", UriConverter.ToKsSomedUrlFormat(""));
        }
    }
}
