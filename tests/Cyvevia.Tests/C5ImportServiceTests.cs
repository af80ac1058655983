/*
 * Runs the import facade over temporary import, processed and error folders and reads the results
 * back from the bureau database. Each test instance gets its own root folder under the temp path,
 * deleted with its contents in Dispose, and builds the decorated container once. Drop writes a
 * customer XML document, Pass resolves a new facade with parameter overrides and runs one pass,
 * and Client queries the imported person by client number. Client numbers carry a random part, so
 * rows left in the shared database by other tests or earlier runs cannot collide.
 */
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.C5Integration.IntegrationFacades;
using Cyvevia.Bureau.C5Integration.Setup;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Enums;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The C5 import pass as BureauXmlService runs it: the service's container (UnityForC5Integration), the
    /// C5ToBureauFacade resolved with the service's parameter overrides, and ProcessOneDirectory over an import
    /// folder, into the bureau database on the SQL Server stand-in.
    /// </summary>
    [Collection("BureauDb")]
    public class C5ImportServiceTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps repeated or concurrent runs from sharing folders.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "c5import-" + Guid.NewGuid().ToString("N"));
        private readonly string import, processed, error;
        private readonly IUnityContainer container;

        public C5ImportServiceTests()
        {
            // Danish culture is set on the thread and on the context before any file is read, so
            // culture-dependent parsing in the import follows da-DK.
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            import = Folder("import");
            processed = Folder("processed");
            error = Folder("error");
            // Resolved once per test instance; Pass and Client both use this same container.
            container = UnityForC5Integration.Mgr.GetDecoratedContainer();
        }

        public void Dispose() => Directory.Delete(root, true);

        private string Folder(string name)
        {
            // The path keeps a trailing separator; CreateDirectory accepts it and does nothing if
            // the folder already exists.
            var path = Path.Combine(root, name) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>One pass, with the overrides BureauXmlService.HandleXmlFiles passes.</summary>
        private bool Pass(string fileFilter = "*.xml", bool moveFilesToProcessedFolder = true) =>
            container.Resolve<IC5ToBureauFacade>(new ParameterOverride("container", container), new ParameterOverride("fileExtension", fileFilter),
                new ParameterOverride("moveProcessedFiles", moveFilesToProcessedFolder), new ParameterOverride("notifyExtensions", false))
                .ProcessOneDirectory(import, processed, error);

        /// <summary>
        /// Writes a minimal customer document with a fixed name, CVR and postal data; the timestamp
        /// element is left out entirely when timeStamp is null, as for the first file of the
        /// timestamp test.
        /// </summary>
        private void Drop(string fileName, string number, string annualReportEndDate = "12", string address = "Vestergade 1", string timeStamp = null) =>
            File.WriteAllText(Path.Combine(import, fileName),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<CustomerDocument>\n" +
                "  <CommonCustomerClientIDType>Aps</CommonCustomerClientIDType>\n" +
                "  <CommonCustomerIDNumber>" + number + "</CommonCustomerIDNumber>\n" +
                "  <CommonCustomerName>Smed ApS</CommonCustomerName>\n" +
                "  <CommonCustomerCVR>12345678</CommonCustomerCVR>\n" +
                "  <CommonCustomerAnnualReportEndDate>" + annualReportEndDate + "</CommonCustomerAnnualReportEndDate>\n" +
                "  <CommonCustomerAuditorName01>ADM</CommonCustomerAuditorName01>\n" +
                "  <CommonCustomerAddressLine1>" + address + "</CommonCustomerAddressLine1>\n" +
                "  <CommonCustomerPostalCode>8000</CommonCustomerPostalCode>\n" +
                "  <CommonCustomerCity>Aarhus</CommonCustomerCity>\n" +
                (timeStamp == null ? "" : "  <CommonCustomerTimeStamp>" + timeStamp + "</CommonCustomerTimeStamp>\n") +
                "</CustomerDocument>\n");

        /// <summary>
        /// Opens a fresh context for each read so it sees what earlier passes committed, and
        /// includes Addresses because the context is disposed once read returns; Single throws if
        /// no person or several share the number.
        /// </summary>
        private T Client<T>(string number, Func<Bureau.Data.Entities.Impl.Person, T> read)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return read(context.People.Include(p => p.Addresses).Single(p => p.ClientNumber == number));
            }
        }

        [Fact]
        public void AC5FileDroppedInTheImportFolderBecomesAClientAndMovesToProcessed()
        {
            // Six hex digits of a GUID make the number unique against rows from earlier tests.
            string number = "C5-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Drop("c1.xml", number);

            Assert.True(Pass());

            Assert.Empty(Directory.GetFiles(import));
            // A processed file keeps its original name followed by an underscore and further text
            // before .xml, so only the prefix and the extension are checked.
            Assert.Single(Directory.GetFiles(processed), f => Path.GetFileName(f).StartsWith("c1_") && f.EndsWith(".xml"));
            // The asserts show how the fields map: client type Aps becomes
            // PersonTypeEnum.DK_Anpartsselskab, the CVR is stored in Ssn, and the name becomes
            // CompanyName.
            Assert.True(Client(number, p => p.IsClient && p.CompanyName == "Smed ApS" && p.Ssn == "12345678"));
            Assert.Equal((int)PersonTypeEnum.DK_Anpartsselskab, Client(number, p => p.PersonTypeFk));
            Assert.Contains("Vestergade 1", Client(number, p => p.Addresses.Select(a => a.Address1).ToList()));
        }

        [Fact]
        public void TheAnnualReportEndDateIsReadAsMonthOrDateAndAnythingElseGoesToTheErrorFolder()
        {
            // Four files: "06" and "6" as month numbers, "2024-06-30" as a full date, and "June",
            // which fits neither form.
            string prefix = "D" + Guid.NewGuid().ToString("N").Substring(0, 6) + "-";
            Drop("mm.xml", prefix + "mm", "06");
            Drop("m.xml", prefix + "m", "6");
            Drop("date.xml", prefix + "date", "2024-06-30");
            Drop("bad.xml", prefix + "bad", "June");

            Assert.True(Pass());

            // the fiscal year type is the month after the end month
            Assert.Equal(7, Client(prefix + "mm", p => p.FiscalYearTypeFk));
            Assert.Equal(7, Client(prefix + "m", p => p.FiscalYearTypeFk));
            Assert.Equal(7, Client(prefix + "date", p => p.FiscalYearTypeFk));
            // Only the unreadable file lands in the error folder, renamed with an underscore, and
            // the pass still returns true, so one bad file does not fail the pass.
            Assert.Single(Directory.GetFiles(error), f => Path.GetFileName(f).StartsWith("bad_"));
            // 4 files dropped, minus 1 in error, leaves 3 in processed.
            Assert.Equal(3, Directory.GetFiles(processed).Length);
        }

        [Fact]
        public void OnlyFilesMatchingTheFilterAreReadAndWithoutMoveTheImportedFileIsDeleted()
        {
            string number = "F" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Drop("c.xml", number);
            Drop("c.txt", number + "-txt");

            // With moveProcessedFiles false, the imported file is removed from the import folder
            // instead of being moved, and the *.xml filter leaves c.txt where it was.
            Assert.True(Pass(moveFilesToProcessedFolder: false));

            Assert.Equal(new[] { "c.txt" }, Directory.GetFiles(import).Select(Path.GetFileName));
            Assert.Empty(Directory.GetFiles(processed));
            Assert.Empty(Directory.GetFiles(error));
            Assert.Equal(number, Client(number, p => p.ClientNumber));
        }

        [Fact]
        public void AFileOlderThanTheClientsLastSaveIsMovedToProcessedWithoutChangingTheClientAndANewerOneUpdatesIt()
        {
            // The first file has no timestamp and creates the client; the next two files carry
            // timestamps placed before and after that save.
            string number = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Drop("first.xml", number, address: "Vestergade 1");
            Assert.True(Pass());

            // A timestamp in 2000 is older than the save from the first pass, so the file still
            // goes to processed (2 files there) but the address stays Vestergade 1.
            Drop("older.xml", number, address: "Gammelgade 9", timeStamp: "2000-01-01 00:00:00");
            Assert.True(Pass());
            Assert.Equal(2, Directory.GetFiles(processed).Length);
            Assert.Contains("Vestergade 1", Client(number, p => p.Addresses.Select(a => a.Address1).ToList()));

            // One day ahead is later than any save made during the test, so this file's address is
            // applied.
            Drop("newer.xml", number, address: "Nygade 2", timeStamp: DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"));
            Assert.True(Pass());
            Assert.Contains("Nygade 2", Client(number, p => p.Addresses.Select(a => a.Address1).ToList()));
        }

        [Fact]
        public void AFileStillHeldByItsWriterStaysForTheNextPassWhileTheOtherFilesAreImported()
        {
            string prefix = "L" + Guid.NewGuid().ToString("N").Substring(0, 6) + "-";
            // Four files are dropped, and the first is held open exclusively below.
            Drop("locked.xml", prefix + "0");
            Drop("c1.xml", prefix + "1");
            Drop("c2.xml", prefix + "2");
            Drop("c3.xml", prefix + "3");

            // the exporter is still writing the first file
            using (new FileStream(Path.Combine(import, "locked.xml"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                // FileShare.None makes the facade's open of locked.xml fail; the pass then returns
                // false but still imports the other three.
                Assert.False(Pass());
            }

            // The locked file stays in the import folder for a later pass, and only the three
            // readable files reach processed.
            Assert.Equal(new[] { "locked.xml" }, Directory.GetFiles(import).Select(Path.GetFileName));
            Assert.Equal(3, Directory.GetFiles(processed).Length);
            foreach (var n in new[] { "1", "2", "3" })
            {
                Assert.Equal(prefix + n, Client(prefix + n, p => p.ClientNumber));
            }
        }
    }
}
