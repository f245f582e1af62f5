using System;
using Xunit;

namespace LicenseGenerator.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void GenerateLicenseKeyRefusesClientKeyNotOfThreeParts()
        {
            // A client key that is not three dash-separated parts gives an empty string rather
            // than throwing.
            Assert.Equal("", License.GenerateLicenseKey("SECRET-PACK", DateTime.Today.AddMonths(1)));
        }

        [Theory]
        [InlineData("AAAAA-98C5A-BB7B-AAAAA-00000-00000", "SECRET-PACK")]
        [InlineData("AAAAA-98C5A-BB7B-00000-00000", "SECRET-PACK-00000")]
        [InlineData("AAAAA-98C5A-BB7B-AAAAA-00000-00000", "SECRET-PACK-00000")]
        public void ValidateKeyRefusesMalformedOrUnsignedKeysAndHandsOutToday(string key, string tempKey)
        {
            DateTime expirationDate;
            // A refused key still sets expirationDate to today, so callers can always read it.
            Assert.False(License.ValidateKey(key, tempKey, out expirationDate));
            Assert.Equal(DateTime.Today, expirationDate.Date);
        }

        [Theory]
        [InlineData("98C5A", "BB7B", 10)]
        [InlineData("04C7A", "BBA3B", 5)]
        public void GetKeyDateDecodesTheDateTheKeyCarries(string date1, string date2, int day)
        {
            // The two key parts together carry a full calendar date.
            Assert.Equal(new DateTime(2027, 1, day), License.GetKeyDate(date1, date2));
        }

        [Fact]
        public void GetKeyDateGivesTodayForPartsThatAreNoDate()
        {
            // Parts that decode to no date fall back to today instead of throwing.
            Assert.Equal(DateTime.Today, License.GetKeyDate("ZZZZZ", "ZZZZ").Date);
        }
    }
}
