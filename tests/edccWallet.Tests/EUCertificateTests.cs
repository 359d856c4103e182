/*
 * Checks EUCertificate on its own against the shared test data: the three certificate types, the
 * EU code list, expiry colouring and refusal of text that is not a certificate.
 */
using System;
using edccWallet;
using Xamarin.Forms;
using Xunit;

namespace edccWallet.Tests
{
    public class EUCertificateTests
    {
        [Theory]
        [InlineData(0, "Jan Kowalski", "Vaccination", "PL", "2021-06-01", "2031-06-01")]
        [InlineData(1, "Erika Mustermann", "Test", "DE", "2021-06-02", "2031-06-02")]
        [InlineData(2, "Marie Dupont", "Recovery", "FR", "2021-06-03", "2031-06-03")]
        public void DecodesEachCertificateType(int item, string fullName, string type, string issuer, string issueAt, string validUntil)
        {
            var certificate = new EUCertificate(TestData.Items[item]);

            Assert.Equal(TestData.Items[item], certificate.CertificateCode);
            Assert.Equal(fullName, certificate.FullName);
            Assert.Equal(type, certificate.CertificateType);
            Assert.Equal(issuer, certificate.Cwt.Issuer);
            // DateTime.Parse gives an unspecified Kind while the certificate's dates are UTC.
            // DateTime equality compares only ticks, so a midnight date still matches.
            Assert.Equal(DateTime.Parse(issueAt), certificate.Cwt.IssueAt);
            Assert.Equal(DateTime.Parse(validUntil), certificate.ValidUntil);
        }

        [Fact]
        public void EUCodesHoldEUIssuersOnly()
        {
            Assert.Contains(new EUCertificate(TestData.Items[0]).Cwt.Issuer, EUCertificate.EUCodes);
            Assert.DoesNotContain(new EUCertificate(TestData.Items[3]).Cwt.Issuer, EUCertificate.EUCodes);
            // One code for each of the 27 member states.
            Assert.Equal(27, EUCertificate.EUCodes.Length);
        }

        [Fact]
        public void ExpiredCertificateIsRed()
        {
            // Item 5 is valid only until 2022-01-06, so it shows the red pair, while item 0 stays
            // valid until 2031.
            Assert.Equal(new[] { Color.Red, Color.Red }, new EUCertificate(TestData.Items[5]).WaningColor);
            Assert.Equal(new[] { Color.Black, Color.Green }, new EUCertificate(TestData.Items[0]).WaningColor);
        }

        [Theory]
        [InlineData("https://example.org")]
        [InlineData("HC1:ab~")]
        [InlineData("HC1:NCFOXN%TSMAHN-HLSGZHH.*GS+HDEE1%ORX4EA9V%7*KAOX5GV1VGATNB+D3SA3/-2E%5G%5TW5A")]
        public void TextThatIsNoCertificateThrows(string code)
        {
            Assert.ThrowsAny<Exception>(() => new EUCertificate(code));
        }
    }
}
