/*
 * NUnit fixture that calls the tests service's IntegrationTest once before all tests, then checks
 * entries of the returned collection by position: service name, success flag and error text.
 */
using NUnit.Framework;
using AlneDex.POT.Services.Contracts.Tests;
using Vortal.CommonLibrary.SOA;

namespace AlneDex.POT.Services.Host.Tests
{
    [TestFixture]
    public class TestServiceTests
    {
        IntegrationTestResultDataContractCollection col;

        [TestFixtureSetUp]
        public void Init()
        {
            col = new IntegrationTestResultDataContractCollection();
            using (TestsServiceClient proxy = new TestsServiceClient())
                col = proxy.IntegrationTest();
        }

        [Test]
        public void CommonLibraryILoggingService()
        {
            // Entries are matched by index, so each test relies on the order in which the service
            // returns its results.
            Assert.AreEqual("CommonLibrary.ILoggingService", col[0].ServiceName);
            // Failing with the error text shows the service's own message rather than a bare
            // assertion failure.
            if (!col[0].Result)
                throw new AssertionException("Error Message:\n"+col[0].Error);
            Assert.AreEqual(null, col[0].Error);
        }

        [Test]
        public void CommunityIAdministrationService()
        {
            Assert.AreEqual("Community.IAdministrationService", col[1].ServiceName);
            if (!col[1].Result)
                throw new AssertionException("Error Message:\n" + col[1].Error);
            Assert.AreEqual(null, col[1].Error);
        }
    }
}
