/*
 * Tests the service's start-up database check, the notification of integration extensions after an
 * import, and the export and uniqueness rules when the C5 setting is on. The constructor builds
 * the C5 container, adds the TimeView registrations and resolves the setting facade.
 * StartIntegrations re-reads the version settings and registers a manager holding the given
 * extensions. Pass runs one import pass that deletes imported files instead of moving them and
 * uses the temp root as both the processed and the error folder. Settings written to the database
 * outlive each test, so Dispose switches both integration settings off, re-initialises from them
 * and deletes the temp root.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BureauXmlWindowsService.Source.Services;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.C5Integration.IntegrationFacades;
using Cyvevia.Bureau.C5Integration.Setup;
using Cyvevia.Bureau.C5Integration.Source;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source.Impl;
using Cyvevia.Bureau.Integration.Common.Interfaces;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Bureau.TimeViewIntegration;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The C5 import service's other jobs, with the classes as BureauXmlService joins them: the database check at
    /// its start, the TimeView notification of an imported client, and the C5 export when a client is saved.
    /// </summary>
    [Collection("BureauDb")]
    public class C5ServiceTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance; it holds the import folder and, in the export test, the export
        /// folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "c5service-" + Guid.NewGuid().ToString("N"));
        private readonly IUnityContainer container;
        private readonly ISettingDbFacade settings;

        public C5ServiceTests()
        {
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            Directory.CreateDirectory(Path.Combine(root, "import"));
            container = UnityForC5Integration.Mgr.GetDecoratedContainer();
            // Adds the TimeView registrations to the same container so
            // ITimeViewIntegrationExtension can be resolved in the notification test.
            UnityForTimeViewIntegration.Mgr.Decorate(container);
            settings = container.Resolve<ISettingDbFacade>();
        }

        public void Dispose()
        {
            // Both settings are reset whether or not the test set them, and Init then re-reads
            // them, so BureauGeneralVersionSettings seen by later tests reflect the reset values.
            settings.Set(null, SettingKeys.IsTimeViewBeingUsed, "False");
            settings.Set(null, SettingKeys.UseC5IntegrationSetting, "False");
            new VersionManagerService().Init(settings);
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Built with a trailing separator, matching the form Pass hands to ProcessOneDirectory.
        /// </summary>
        private string Import => Path.Combine(root, "import") + Path.DirectorySeparatorChar;

        /// <summary>The service's start: the version settings, then the integration manager with the extensions it keeps.</summary>
        private void StartIntegrations(params IIntegrationExtension[] extensions)
        {
            // Init runs first so the settings the test just stored take effect; the manager is
            // then registered as the container's IBureauIntegrationManager, which the uniqueness
            // test resolves again.
            new VersionManagerService().Init(settings, true);
            var manager = new BureauIntegrationManager(container);
            foreach (var extension in extensions) manager.AddIntegrationExtension(extension);
            container.RegisterInstance<IBureauIntegrationManager>(manager);
        }

        /// <summary>
        /// Imported files are deleted rather than moved, so the same client's file name can be
        /// dropped again for a second pass.
        /// </summary>
        private bool Pass(bool notifyExtensions) =>
            container.Resolve<IC5ToBureauFacade>(new ParameterOverride("container", container), new ParameterOverride("fileExtension", "*.xml"),
                new ParameterOverride("moveProcessedFiles", false), new ParameterOverride("notifyExtensions", notifyExtensions))
                .ProcessOneDirectory(Import, root, root);

        /// <summary>
        /// The file is named after the client number, so a second Drop for the same number reuses
        /// the name; the timestamp is always written, which lets callers place it before or after
        /// the client's last save.
        /// </summary>
        private void Drop(string number, string name, DateTime timeStamp) =>
            File.WriteAllText(Path.Combine(Import, number + ".xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<CustomerDocument>\n" +
                "  <CommonCustomerClientIDType>Aps</CommonCustomerClientIDType>\n" +
                "  <CommonCustomerIDNumber>" + number + "</CommonCustomerIDNumber>\n" +
                "  <CommonCustomerName>" + name + "</CommonCustomerName>\n" +
                "  <CommonCustomerCVR>12345678</CommonCustomerCVR>\n" +
                "  <CommonCustomerAnnualReportEndDate>12</CommonCustomerAnnualReportEndDate>\n" +
                "  <CommonCustomerAuditorName01>ADM</CommonCustomerAuditorName01>\n" +
                "  <CommonCustomerAddressLine1>Vestergade 1</CommonCustomerAddressLine1>\n" +
                "  <CommonCustomerTimeStamp>" + timeStamp.ToString("yyyy-MM-dd HH:mm:ss") + "</CommonCustomerTimeStamp>\n" +
                "</CustomerDocument>\n");

        [Fact]
        public void AModelVersionInTheDatabaseOtherThanTheCodesMakesTheServiceLogTheFaultAndStop()
        {
            // A MemoryAppender on the root logger captures what the service logs; marking the
            // repository Configured lets log4net deliver events without a config file.
            var log = new MemoryAppender();
            var logRoot = ((Hierarchy)log4net.LogManager.GetRepository()).Root;
            logRoot.AddAppender(log);
            ((Hierarchy)log4net.LogManager.GetRepository()).Configured = true;
            using (var c = new SqlConnection(BureauDbFixture.ProviderConnectionString))
            {
                c.Open();
                // Adds an extra VersionEntry row, which the test name treats as a model version
                // other than the code's; finally deletes it by the same value so later tests find
                // the table as before, even if the service throws.
                SqlStandInFixture.Run(c, "INSERT INTO [VersionEntry] ([ModelVersion], [Updated]) VALUES (N'419', SYSDATETIME())");
                try
                {
                    // Only constructing and disposing the service is needed; the logged events
                    // show the check runs in that span.
                    using (new BureauXmlService()) { }
                }
                finally
                {
                    SqlStandInFixture.Run(c, "DELETE FROM [VersionEntry] WHERE [ModelVersion] = N'419'");
                    logRoot.RemoveAppender(log);
                }
            }

            var events = log.GetEvents();
            // Both an Error event naming CheckUpdateIfFaultyDbVersion and a Fatal event about
            // stopping must appear.
            Assert.Contains(events, e => e.Level == Level.Error && e.RenderedMessage.Contains("CheckUpdateIfFaultyDbVersion"));
            Assert.Contains(events, e => e.Level == Level.Fatal && e.RenderedMessage.Contains("Service will stop"));
        }

        /// <summary>
        /// Starts the TimeView stand-in (beside the tests) on the address and waits until it listens; the caller
        /// writes "quit" to its input to end it and reads the calls it printed.
        /// </summary>
        internal static Process StartTimeViewStandIn(string address)
        {
            // Runs under mono from the test output folder with stdin and stdout redirected, so the
            // caller can send "quit" and read the calls.
            var timeView = Process.Start(new ProcessStartInfo("mono", "TimeViewStandIn.exe " + address)
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            // ReadLine blocks until the first line arrives or the output closes (null), so the
            // method returns only after the server has announced it is listening.
            string first = timeView.StandardOutput.ReadLine();
            // Any other first line kills the process before throwing, so a failed start leaves no
            // process behind.
            if (first == null || !first.StartsWith("TimeView stand-in listening"))
            {
                timeView.Kill();
                throw new InvalidOperationException("The TimeView stand-in did not start: " + first);
            }
            return timeView;
        }

        [Fact]
        public void AChangeToATimeTrackedClientImportedWithNotifyExtensionsReachesTimeView()
        {
            // the TimeView server in its own process, as the service meets it; it prints each call it takes
            var timeView = C5ServiceTests.StartTimeViewStandIn("127.0.0.1:18090");
            try
            {
                // Both settings are stored before StartIntegrations, whose Init reads them; the
                // UseTimeView assert confirms they took effect.
                settings.Set(null, SettingKeys.IsTimeViewBeingUsed, "True");
                settings.Set(null, SettingKeys.TimeViewServerName, "127.0.0.1:18090");
                StartIntegrations(container.Resolve<ITimeViewIntegrationExtension>());
                Assert.True(BureauGeneralVersionSettings.UseTimeView);

                string number = "TV" + Guid.NewGuid().ToString("N").Substring(0, 6);
                // The first import, dated yesterday, creates the client under the original name
                // while it is not yet time tracked.
                Drop(number, "Smed ApS", DateTime.Now.AddDays(-1));
                Assert.True(Pass(true));
                using (var context = container.Resolve<IBureauDbContext>())
                {
                    // a new client is not time tracked: the bureau's user marks it so
                    context.People.Single(p => p.ClientNumber == number).IsTimeTracked = true;
                    context.SaveChanges();
                }
                // The second import, dated tomorrow and so newer than the save just made, renames
                // the now time-tracked client.
                Drop(number, "Smed og Søn ApS", DateTime.Now.AddDays(1));
                Assert.True(Pass(true));

                timeView.StandardInput.WriteLine("quit");
                // ReadToEnd returns once the process closes its output after quit; the match needs
                // a SaveCustomer line with a braced hex identifier, the number and the new name.
                var calls = timeView.StandardOutput.ReadToEnd();
                Assert.Matches("SaveCustomer \\{[0-9A-F-]+\\} " + number + " Smed og Søn ApS", calls);
                // The first name must not appear at all, which shows the import of the untracked
                // client sent nothing.
                Assert.DoesNotContain("Smed ApS", calls);
            }
            finally
            {
                // Waits up to five seconds for a clean exit and kills the process otherwise,
                // including when an assert failed before "quit" was sent.
                if (!timeView.WaitForExit(5000)) timeView.Kill();
            }
        }

        [Fact]
        public void SavingAClientWithC5InUseWritesItsCustomerDocumentToTheC5Folder()
        {
            // The export folder is not created here, so its absence after the import shows that an
            // import without notifyExtensions writes no export.
            string export = Path.Combine(root, "ToC5");
            settings.Set(null, SettingKeys.UseC5IntegrationSetting, "True");
            settings.Set(null, SettingKeys.C5XmlPath, export);
            StartIntegrations(container.Resolve<IC5IntegrationExtension>());

            string number = "X" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Drop(number, "Smed ApS", DateTime.Now.AddDays(-1));
            Assert.True(Pass(false));
            Assert.False(Directory.Exists(export));

            var facade = container.Resolve<IC5IntegrationDbFacade>();
            // Looks the client up by number and person type; the out value is not needed.
            var client = facade.GetPerson(number, PersonTypeEnum.DK_Anpartsselskab, out _);
            client.CompanyName = "Smed og Søn ApS";
            // This save notifies the registered integration extension, which must write number.xml
            // under C5XmlPath with the new name.
            Assert.True(facade.SavePersonNotifyIntegrations(client, "ADM"));

            // The root must be CustomerDocument, with one element holding the new name and another
            // holding the number.
            var document = System.Xml.Linq.XDocument.Load(Path.Combine(export, number + ".xml")).Root;
            Assert.Equal("CustomerDocument", document.Name.LocalName);
            Assert.Contains(document.Elements(), e => e.Value == "Smed og Søn ApS");
            Assert.Contains(document.Elements(), e => e.Value == number);
        }

        [Fact]
        public void ANewClientsNumberThatTwoClientsAlreadyShareIsRefusedAsNotUniqueWithC5InUse()
        {
            settings.Set(null, SettingKeys.UseC5IntegrationSetting, "True");
            StartIntegrations(container.Resolve<IC5IntegrationExtension>());

            // Two clients with different numbers are imported, and the second is then renumbered
            // directly in the database, skipping the manager's check.
            string number = "U" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Drop(number, "Smed ApS", DateTime.Now.AddDays(-1));
            Drop(number + "b", "Smed og Søn ApS", DateTime.Now.AddDays(-1));
            Assert.True(Pass(false));
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // two clients came to share the number before C5 was taken into use
                context.People.Single(p => p.ClientNumber == number + "b").ClientNumber = number;
                context.SaveChanges();
            }

            var facade = container.Resolve<IC5IntegrationDbFacade>();
            // The new client is created with the person type, the first system administrator's Id
            // and an empty string, and is then given the shared number.
            var client = facade.CreateClient((int)PersonTypeEnum.DK_Anpartsselskab, container.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator().Id, "");
            client.ClientNumber = number;

            // With two stored clients already holding the number, CanCreateOrUpdateClient must
            // refuse, and at least one message in the results must name the number.
            Assert.False(container.Resolve<IBureauIntegrationManager>().CanCreateOrUpdateClient(client, out var checkingResult));
            Assert.Contains(checkingResult.SelectMany(r => r.MessageList), m => m.Contains(number));
        }
    }
}
