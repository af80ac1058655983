using System.Security.Cryptography;
using Cyvevia.Utils.Licence.LicenceManagerUtils;
using Xunit;

namespace Cyvevia.Tests
{
    public class LicenceUtilsTests
    {
        [Fact]
        public void CryptRoundTripsAStoredValue()
        {
            var stored = Crypt.EncryptString("user@example.org;Secret 123");
            Assert.NotEqual("user@example.org;Secret 123", stored);
            Assert.Equal("user@example.org;Secret 123", Crypt.DecryptString(stored));
        }

        [Fact]
        public void CryptRefusesATamperedValue()
        {
            var stored = Crypt.EncryptString("licence").ToCharArray();
            stored[0] = stored[0] == 'A' ? 'B' : 'A';
            Assert.ThrowsAny<CryptographicException>(() => Crypt.DecryptString(new string(stored)));
        }
    }
}
