/*
 * Covers stream helpers, number parsing, blank removal and starting an external process. The
 * stream test writes three differently framed strings to one memory stream and reads them back in
 * the same order, since each read starts where the previous one stopped. The process tests start a
 * shell command in a fresh folder and wait for its output file. They also expect a missing program
 * to raise.
 */
using System.IO;
using Borland.Delphi;
using Borland.Vcl;
using FsLibExe;
using VelraLin;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>The Delphi part's stream, string and process jobs, run on the Borland runtime replacement.</summary>
    public class DelphiUtilityTests
    {
        [Fact]
        public void StreamHelper_WritesAndReadsBackStringsAndShortStrings()
        {
            using (var stream = new TMemoryStream())
            {
                TStreamHelper.WriteString(stream, "Bokføring");
                TStreamHelper.WriteShortString(stream, (ShortString)"Kunde 42");
                TStreamHelper.WriteTextLine(stream, (AnsiString)"slutt");
                stream.Position = 0;

                Assert.Equal("Bokføring", TStreamHelper.ReadString(stream));
                Assert.Equal("Kunde 42", (string)TStreamHelper.ReadShortString(stream));
                // The text line is read as raw bytes: five letters plus CR LF make seven.
                var tail = new byte[7];
                stream.ReadBuffer(tail, 7);
                Assert.Equal("slutt\r\n", System.Text.Encoding.Default.GetString(tail));
            }
        }

        [Fact]
        public void StringUtils_ConvertsPercentAndDivisionAndRejectsZeroDivisor()
        {
            double value = 0;
            // A comma is accepted as the decimal mark and a trailing percent sign divides by 100,
            // so 12,5 % gives 0.125.
            Assert.True(TStringUtils.ConvertToDecimal("12,5 %", ref value));
            Assert.Equal(0.125, value, 10);
            // A slash divides, with spaces allowed around it: 1 / 4 gives 0.25.
            Assert.True(TStringUtils.ConvertToDecimal("1 / 4", ref value));
            Assert.Equal(0.25, value, 10);
            // A zero divisor makes the conversion return false.
            Assert.False(TStringUtils.ConvertToDecimal("1/0", ref value));
            // Every space is removed, inner ones included.
            Assert.Equal("abc", TStringUtils.DelAllBlank(" a b  c "));
        }

        [Fact]
        public void ExternalProcess_RunsACommandInTheStartFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "delphi-proc-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var info = new _PROCESS_INFORMATION();
                // The command runs through /bin/sh, so touch creates started.txt in dir, the start
                // folder. info receives the process id.
                TExternalProcess.Execute("/bin/sh -c \"touch started.txt\"", dir, ref info);
                Assert.NotEqual(0u, info.dwProcessId);
                // Waits up to ten seconds for the process, then polls up to 50 times at 100 ms
                // intervals for the file.
                System.Diagnostics.Process.GetProcessById((int)info.dwProcessId).WaitForExit(10000);
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "started.txt")); i++) System.Threading.Thread.Sleep(100);
                Assert.True(File.Exists(Path.Combine(dir, "started.txt")));
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void ExternalProcess_RaisesWhenTheProgramIsMissing()
        {
            // Execute throws for a path that does not exist; ThrowsAny accepts any exception type.
            Assert.ThrowsAny<System.Exception>(() => TExternalProcess.Execute("/no/such/program-xyz", Path.GetTempPath()));
        }
    }
}
