/*
 * Tests the licence helper types. Crypt must turn a stored value into different text and back
 * again, and must reject altered text with a CryptographicException. CustomerNumber accepts
 * exactly seven or ten digits, and EmailAddress checks the address format. DeviceId must give the
 * same eight hex digits from every instance. ActivationCode joins customer number, the letter Q,
 * product and device, and Parse splits a typed code back into those parts.
 */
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
            // Swapping between A and B always changes the first character, whichever letter it
            // held, while the text stays the same length.
            stored[0] = stored[0] == 'A' ? 'B' : 'A';
            Assert.ThrowsAny<CryptographicException>(() => Crypt.DecryptString(new string(stored)));
        }

        [Theory]
        [InlineData("1234567", true)]
        [InlineData("1234567890", true)]
        [InlineData("12345678", false)]
        [InlineData("123456A", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void CustomerNumberIsSevenOrTenDigits(string value, bool valid)
        {
            // An eight-digit value and a seven-character value containing a letter both fail. So
            // the length must be 7 or 10, with every character a digit; empty and null are
            // reported invalid rather than throwing.
            Assert.Equal(valid, new CustomerNumber(value).IsValid());
        }

        [Theory]
        [InlineData("anna.berg@example.org", true)]
        [InlineData("a_b-c@mail.example.se", true)]
        [InlineData("anna.berg@example", false)]
        [InlineData("anna berg@example.org", false)]
        public void EmailAddressFormatRule(string value, bool valid)
        {
            // A domain with no dot after the at sign is rejected, and so is a space in the local
            // part.
            Assert.Equal(valid, EmailAddress.IsFormatValid(value));
        }

        [Fact]
        public void ActivationCodeJoinsCustomerProductAndThisDevice()
        {
            var device = new DeviceId();
            Assert.Matches("^[0-9A-F]{8}$", device.Value);
            // Two separate DeviceId instances must agree, so the value is stable rather than
            // generated per instance.
            Assert.Equal(device.Value, new DeviceId().Value);

            var code = new ActivationCode(new CustomerNumber("1234567"), "100200");
            // Worked example: customer 1234567 and product 100200 give 1234567Q100200 followed by
            // this device's eight characters.
            Assert.Equal("1234567Q100200" + device.Value, code.Code);

            // The code the user types is read back into its parts, and a code for another device
            // or customer is not the one computed here.
            var typed = ActivationCode.Parse("1234567890Q100200ABCDEF12");
            // From 1234567890Q100200ABCDEF12 come customer 1234567890, product 100200 and device
            // ABCDEF12, so a ten-digit customer number also parses.
            Assert.Equal("1234567890", typed.CustomerNumber.Value);
            Assert.Equal("100200", typed.ProductNumber);
            Assert.Equal("ABCDEF12", typed.DeviceId.Value);
            // The other device id is chosen to differ from this machine's, and the comparison
            // ignores case. A code made for another device therefore never equals the one computed
            // here.
            Assert.NotEqual(0, string.Compare(code.Code, "1234567Q100200" + (device.Value == "ABCDEF12" ? "ABCDEF13" : "ABCDEF12"), true));
            // An eight-digit customer number is invalid, so Parse throws a plain Exception for
            // such a code.
            Assert.Throws<System.Exception>(() => ActivationCode.Parse("12345678Q100200ABCDEF12"));
        }
    }
}
