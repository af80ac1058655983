/*
 * Runs ProductLicensDataGenerator with an output-file argument plus product and module numbers,
 * then reads the XML it writes. When no product in the archive is activated, the root
 * productLicenseData element says activated False. It also has no application elements and no
 * customerNumber attribute. The older single-list argument form gives the same answer.
 */
using System;
using System.IO;
using System.Xml;
using Cyvevia.Utils.Licence.LicenceManagerLauncher;
using Xunit;

namespace Cyvevia.Tests
{
    public class LicenceStatusQueryTests
    {
        [Fact]
        public void StatusQueryWritesNotActivatedWhenTheArchiveHoldsNoActivatedProduct()
        {
            // A fresh file name in the temp folder keeps repeated or parallel runs from reading
            // each other's output.
            var outFile = Path.Combine(Path.GetTempPath(), "licence-status-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                var generator = new ProductLicensDataGenerator(new[]
                {
                    "-getLicenseInformation:" + outFile, "", "-productNumbers:100200,100300", "-moduleNumbers:200100", "-cida-DK"
                });
                // The generator reports success even though nothing is activated; the status is
                // carried in the file, not in the return value.
                Assert.True(generator.GenerateLicenseData());

                var doc = new XmlDocument();
                doc.Load(outFile);
                Assert.Equal("productLicenseData", doc.DocumentElement.Name);
                Assert.Equal("False", doc.DocumentElement.GetAttribute("activated"));
                Assert.Null(doc.SelectSingleNode("//application"));
                Assert.False(doc.DocumentElement.HasAttribute("customerNumber"));

                // The old form: one list, the product first and its modules after it.
                File.Delete(outFile);
                // The first output was deleted, so the load below passes only if this second run
                // wrote its own file.
                new ProductLicensDataGenerator(new[] { "-getLicenseInformation:" + outFile, "100200,200100" }).GenerateLicenseData();
                doc.Load(outFile);
                Assert.Equal("False", doc.DocumentElement.GetAttribute("activated"));
            }
            finally
            {
                // This runs even when an assert fails; File.Delete does nothing if the file is
                // already gone.
                File.Delete(outFile);
            }
        }
    }
}
