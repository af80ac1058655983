/*
 * Tests the settings store against a throwaway folder that holds a master INI file. Each Init call
 * re-initialises the global settings for one user name and returns the singleton. A value written
 * under one user can then be checked by a later Init for another user. The MASTER user writes into
 * the INI file. Other users keep their own values apart from it and fall back to the master's
 * value when they have none.
 */
using System;
using System.IO;
using WelveLio;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>002's settings store: the master INI file for the MASTER user, the registry for the others.</summary>
    [Collection("Delphi settings")]
    public class DelphiSettingsTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "delphi-settings-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A fresh company name for each test instance keeps per-user values stored outside the
        /// folder from carrying over between runs.
        /// </summary>
        private readonly string company = "Company" + Guid.NewGuid().ToString("N");
        private string masterIni;

        public DelphiSettingsTests()
        {
            Directory.CreateDirectory(folder);
            masterIni = Path.Combine(folder, "ABCMASTER.INI");
            File.WriteAllText(masterIni, "[General]\r\nName=Test\r\n");
        }

        public void Dispose() => Directory.Delete(folder, true);

        private TMEPSettings Init(string user)
        {
            // Each call replaces the global initialisation, so the returned instance acts for the
            // user passed here.
            TMEPSettings.InitGlobal(company, "Bureau", folder + Path.DirectorySeparatorChar, "ABC", "1.0", user, true);
            return TMEPSettings.GetInstance();
        }

        [Fact]
        public void Settings_MasterWritesTheIniFileAndAUserOverridesItInTheRegistry()
        {
            Init("MASTER").WriteString("Print", "Printer", "Laser", false);
            Assert.Contains("Printer=Laser", File.ReadAllText(masterIni));

            TMEPSettings anna = Init("ANNA");
            // ANNA has no value of her own yet, so the read falls back to the master's Laser.
            Assert.Equal("Laser", anna.ReadString("Print", "Printer", "", false));
            anna.WriteString("Print", "Printer", "Ink", false);
            anna.WriteInteger("Print", "Copies", 3, false);

            TMEPSettings annaAgain = Init("ANNA");
            Assert.Equal("Ink", annaAgain.ReadString("Print", "Printer", "", false));
            Assert.Equal(3, annaAgain.ReadInteger("Print", "Copies", 1, false));
            Assert.True(annaAgain.KeyExists("Print", "Copies", false));
            // BO still reads Laser and the INI file is unchanged, which shows that ANNA's Ink
            // stayed with her.
            Assert.Equal("Laser", Init("BO").ReadString("Print", "Printer", "", false));
            Assert.Contains("Printer=Laser", File.ReadAllText(masterIni));

            annaAgain = Init("ANNA");
            // Deleting ANNA's own key makes her next read fall back to the master value again.
            annaAgain.DeleteKey("Print", "Printer", false);
            Assert.Equal("Laser", Init("ANNA").ReadString("Print", "Printer", "", false));
        }

        [Fact]
        public void Settings_FollowsAOneLineMasterFileToTheSharedFolder()
        {
            string shared = Path.Combine(folder, "shared");
            Directory.CreateDirectory(shared);
            // A master file holding a comment line and one folder path sends the lookup on to that
            // folder.
            File.WriteAllText(masterIni, "; moved\r\n" + shared + "\r\n");
            // The expected path is joined with a backslash, whatever Path.DirectorySeparatorChar
            // is.
            Assert.Equal(shared + "\\ABCMASTER.INI", TMEPSettings.FindMasterIniFile(folder + Path.DirectorySeparatorChar, "ABC"));
            // The shared folder holds no XYZMASTER.INI, so the lookup raises
            // EMEPSettingsException.
            Assert.Throws<EMEPSettingsException>(() => TMEPSettings.FindMasterIniFile(shared + Path.DirectorySeparatorChar, "XYZ"));
        }
    }
}
