using Xunit;

namespace LicenseGenerator.Tests
{
    public class HashMethodsTests
    {
        [Fact]
        public void HashesGiveThePublishedDigests()
        {
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", HashMethods.SHA256Hash("abc"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", HashMethods.MD5Hash("abc"));
        }

        [Fact]
        public void GetSignFollowsItsSteps()
        {
            // Worked out apart from this code by following GetSign's steps with Python's hashlib.
            Assert.Equal("82940121d917125bb2693408e8e07b94b4951fb542b71683142fe34c96bc08b7", HashMethods.GetSign("Security-2027"));
        }
    }
}
