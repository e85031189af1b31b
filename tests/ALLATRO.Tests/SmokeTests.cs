using Xunit;

namespace ALLATRO.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void ScanHelperParsesScannerTimestamps()
        {
            Assert.Equal(new System.DateTime(2014, 8, 16, 10, 20, 30), BELRELIO.Entity.ScanHelper.ParseDateTime("20140816102030"));
        }
    }
}
