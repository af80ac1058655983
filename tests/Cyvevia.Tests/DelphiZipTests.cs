using System;
using System.IO;
using System.Text;
using Borland.Vcl;
using DotNetZipLibraryImplUnit;
using IxveTix;
using NetZipImplUnit;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>002's zip archives through both implementations of IZipFile (DotNetZip and SharpZipLib).</summary>
    public class DelphiZipTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary folder, so archives from different tests never
        /// collide.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "delphi-zip-" + Guid.NewGuid().ToString("N"));

        public DelphiZipTests() => Directory.CreateDirectory(folder);

        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>
        /// Every theory runs once per IZipFile implementation, with the same expectations.
        /// </summary>
        public static TheoryData<string> Libraries => new TheoryData<string> { "DotNetZip", "SharpZipLib" };

        private static IZipFile Create(string library) => library == "DotNetZip" ? (IZipFile)new TDotNetZipLibraryImpl() : new TNetZipImpl();

        [Theory]
        [MemberData(nameof(Libraries))]
        public void ZipFile_WritesEntriesAndReadsThemBack(string library)
        {
            string fileName = Path.Combine(folder, library + ".zip");
            IZipFile zip = Create(library);
            // Open with false is followed by Zip and CommitUpdate. Open with true is followed only
            // by reads.
            zip.Open(fileName, false);
            using (var content = new TStringStream("Kunde 42;Bokføring"))
                zip.Zip(content, "data/kunde.txt");
            // In every write here, CommitUpdate comes before Close.
            zip.CommitUpdate();
            zip.Close();

            IZipFile reader = Create(library);
            reader.Open(fileName, true);
            Assert.Equal(1, reader.Count);
            Assert.True(reader.EntryExists("data/kunde.txt"));
            Assert.False(reader.EntryExists("data/annen.txt"));
            using (var back = new TStringStream(""))
            {
                reader.UnZip(back, "data/kunde.txt");
                // Non-ASCII text such as "ø" must survive the zip round trip.
                Assert.Equal("Kunde 42;Bokføring", back.DataString);
            }
            reader.Close();
        }
        [Theory]
        [MemberData(nameof(Libraries))]
        public void ZipFile_RefusesAnUnreadableArchiveAndLeavesTheFileAsItIs(string library)
        {
            string fileName = Path.Combine(folder, library + ".zip");
            // Opening a corrupt file for writing must raise without rewriting it; the content
            // check below verifies that.
            File.WriteAllText(fileName, "not an archive");
            IZipFile zip = Create(library);
            Assert.ThrowsAny<Exception>(() => zip.Open(fileName, false));
            Assert.Equal("not an archive", File.ReadAllText(fileName));
        }

        [Theory]
        [MemberData(nameof(Libraries))]
        public void ZipFile_UnZipsAnArchiveWithAFolderEntryIntoAFolder(string library)
        {
            string fileName = Path.Combine(folder, library + ".zip");
            // The archive is built with System.IO.Compression and includes an explicit "data/"
            // folder entry. The check is that both implementations extract it.
            using (var archive = System.IO.Compression.ZipFile.Open(fileName, System.IO.Compression.ZipArchiveMode.Create))
            {
                archive.CreateEntry("data/");
                using (var writer = new StreamWriter(archive.CreateEntry("data/kunde.txt").Open()))
                    writer.Write("Kunde 42");
            }
            IZipFile zip = Create(library);
            zip.Open(fileName, true);
            string target = Path.Combine(folder, "out");
            // The target folder does not exist beforehand, so UnZip creates it together with
            // "data".
            zip.UnZip(target);
            zip.Close();
            Assert.Equal("Kunde 42", File.ReadAllText(Path.Combine(target, "data", "kunde.txt")));
        }

        /// <summary>
        /// Comparison inputs are always written with DotNetZip, so both zips are produced the same
        /// way.
        /// </summary>
        private string Write(string name, string text)
        {
            string fileName = Path.Combine(folder, name);
            IZipFile zip = Create("DotNetZip");
            zip.Open(fileName, false);
            using (var content = new TStringStream(text))
                zip.Zip(content, "report.txt");
            zip.CommitUpdate();
            zip.Close();
            return fileName;
        }

        [Fact]
        public void CompareZipFiles_MatchesEqualEntriesByChecksumAndReportsADifference()
        {
            string expected = Write("expected.zip", "Saldo 100");
            string same = Write("same.zip", "Saldo 100");
            string other = Write("other.zip", "Saldo 101");
            var messages = new System.Collections.Generic.List<string>();
            // The check records a message only on a mismatch.
            SolsaTra.TTestCompareEqualEvent check = (a, b, message) => { if (a != b) messages.Add(message); return a == b; };

            Assert.True(SolsaTra.TCyveviaTestUtils.CompareZipFiles(same, expected, check, new string[0], ""));
            Assert.False(SolsaTra.TCyveviaTestUtils.CompareZipFiles(other, expected, check, new string[0], ""));
            // Only one entry differs, so exactly one message is recorded, and it names the file.
            Assert.StartsWith("File:report.txt", Assert.Single(messages));
            // Listing the differing entry as "REPORT.TXT" makes the comparison skip "report.txt"
            // regardless of case, so the zips now match.
            Assert.True(SolsaTra.TCyveviaTestUtils.CompareZipFiles(other, expected, check, new[] { "REPORT.TXT" }, ""));
            // 0xCBF43926 is the standard CRC-32 check value for "123456789". It exceeds
            // int.MaxValue, so the cast must be unchecked.
            using (var data = new MemoryStream(Encoding.ASCII.GetBytes("123456789")))
                Assert.Equal(unchecked((int)0xCBF43926), CYVEVIACrc32Unit.TMEPCrc32.Crc32OfStream(data, 0));
        }
    }
}
