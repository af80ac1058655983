/*
 * Sets Danish cultures, builds the C5 integration container and routes IAppServices.GetSetting to
 * the settings facade. It then writes a JSON record file and starts a separate dotnet process that
 * serves it on a free loopback port, and points the CompanyInfoWebService setting at that port. It
 * also replaces the static ok message box with a recorder and attaches a memory log appender;
 * Dispose undoes each step. Each test saves a Danish ApS client with a CVR number, reloads it,
 * runs IGetPersonDataFromSsnTask on it, and checks the client's fields, the recorded messages and
 * the log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Dto;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.C5Integration.Setup;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Microsoft.Practices.Unity;
using Moq;
using Newtonsoft.Json;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's register command in Denmark (IGetPersonDataFromSsnTask from the root container): the
    /// company's record comes over HTTP from the company register stand-in, which the bureau setting
    /// CompanyInfoWebService points at; the client lies in the bureau database on the SQL Server stand-in.
    /// </summary>
    [Collection("BureauDb")]
    public class BureauBaseCompanyRegisterTests : IDisposable
    {
        private readonly IUnityContainer root;
        private readonly ISettingDbFacade settings;
        /// <summary>
        /// GetTempFileName creates the file at construction. It holds the records the register
        /// process serves, and Dispose deletes it.
        /// </summary>
        private readonly string records = Path.GetTempFileName();
        private readonly Process register;
        /// <summary>
        /// Reflection reaches the private static field ok of DialogProvider.MessageBox, so tests
        /// can swap the message box the task shows through.
        /// </summary>
        private readonly FieldInfo okBox = typeof(DialogProvider.MessageBox).GetField("ok", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly object okBoxBefore;
        private readonly RecordingOkBox shown = new RecordingOkBox();
        private readonly MemoryAppender log = new MemoryAppender();

        public BureauBaseCompanyRegisterTests()
        {
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            root = UnityForC5Integration.Mgr.GetDecoratedContainer();
            settings = root.Resolve<ISettingDbFacade>();
            // the shell's settings read (AppServices.GetSetting) over the settings table
            var appServices = new Mock<IAppServices>();
            // Forwards the administrator id and key to the settings table and ignores any context.
            // The setup matches only calls whose third argument is null.
            appServices.Setup(x => x.GetSetting(It.IsAny<int?>(), It.IsAny<string>(), null)).Returns<int?, string, IBureauDbContext>((a, key, c) => settings.Get(a, key));
            root.RegisterInstance(appServices.Object);

            File.WriteAllText(records, JsonConvert.SerializeObject(new
            {
                CVRInfo = new[] { new CVRInfo { CvrNummer = "31415926", Name = "Nordlys Regnskab ApS", Address = "Havnegade 12", PostalCode = 8000, City = "Aarhus C", Email = "kontakt@nordlys.dk" } }
            }));
            // Listening on port 0 lets the system choose a free port. The listener is stopped
            // again so the child process can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The process gets the port and the quoted record file path. Its working directory is
            // the test output folder, where the dll is found. Stdin is redirected so Dispose can
            // send quit, and stdout so the ready line can be read.
            register = Process.Start(new ProcessStartInfo("dotnet", "CompanyRegisterStandIn.dll " + port + " \"" + records + "\"")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            // ReadLine blocks until the process prints its first line, so requests only start once
            // it is listening.
            Assert.StartsWith("Company register stand-in listening", register.StandardOutput.ReadLine());
            settings.Set(null, SettingKeys.CompanyInfoWebService, "http://127.0.0.1:" + port + "/");

            // The previous box is kept so Dispose can put it back.
            okBoxBefore = okBox.GetValue(null);
            okBox.SetValue(null, shown);
            var hierarchy = (Hierarchy)log4net.LogManager.GetRepository();
            hierarchy.Root.AddAppender(log);
            // Setting Configured makes log4net pass events to the added appender.
            hierarchy.Configured = true;
        }

        public void Dispose()
        {
            ((Hierarchy)log4net.LogManager.GetRepository()).Root.RemoveAppender(log);
            okBox.SetValue(null, okBoxBefore);
            settings.Remove(null, SettingKeys.CompanyInfoWebService);
            register.StandardInput.WriteLine("quit");
            // The process gets five seconds to end after quit and is killed if it is still
            // running.
            if (!register.WaitForExit(5000)) register.Kill();
            File.Delete(records);
        }

        /// <summary>
        /// Saves an ApS client whose name, email and mailing address differ from the register's
        /// record, so any update is visible. SavePerson must succeed. Only the id is returned
        /// because the context is disposed; tests reload the person in a new context.
        /// </summary>
        private int SaveCompanyClient(string cvr)
        {
            var facade = root.Resolve<IPersonDbFacade>();
            using (var context = root.Resolve<IBureauDbContext>())
            {
                var client = facade.CreatePerson(context, PersonTypeEnum.DK_Anpartsselskab, true, false, false, false, false);
                client.ClientNumber = "CR-" + cvr;
                client.CompanyName = "Nordlys ApS";
                client.Ssn = cvr;
                client.Email = "post@nordlys.dk";
                client.FiscalYearTypeFk = 1;
                var mailing = facade.AddEmptyMailingAddress(client);
                mailing.Address2 = "Gammel Vej 1";
                mailing.PostalCode = "8000";
                mailing.City = "Aarhus C";
                Assert.True(facade.SavePerson(context, client));
                return client.Id;
            }
        }

        [Fact]
        public void AClientTheRegisterHoldsWithOtherDataGetsTheRegistersNameAddressAndEmail()
        {
            var id = SaveCompanyClient("31415926");
            using (var context = root.Resolve<IBureauDbContext>())
            {
                var client = root.Resolve<IPersonDbFacade>().GetPersonById(context, id);
                var task = root.Resolve<IGetPersonDataFromSsnTask>();
                // CanExecute is true for this client, whose number the register holds.
                Assert.True(task.CanExecute(client, context));

                task.Do(client, context);

                Assert.Empty(shown.Messages);
                Assert.Equal("Nordlys Regnskab ApS", client.CompanyName);
                Assert.Equal("kontakt@nordlys.dk", client.Email);
                var mailing = client.GetAddress(AddressTypeEnum.MailingAddress);
                Assert.Equal(new[] { "Havnegade 12", "8000", "Aarhus C" }, new[] { mailing.Address2, mailing.PostalCode, mailing.City });
                // The task logs the person id followed by the names of the fields it took from the
                // register.
                Assert.Contains(log.GetEvents(), e => e.RenderedMessage == "Register query for person " + id + ": CompanyName, CompanyPostalAddress, Email");
            }
        }

        [Fact]
        public void ANumberTheRegisterDoesNotHoldIsReportedAndLeavesTheClientUnchanged()
        {
            // The records file holds no company with this number.
            var id = SaveCompanyClient("27182818");
            using (var context = root.Resolve<IBureauDbContext>())
            {
                var client = root.Resolve<IPersonDbFacade>().GetPersonById(context, id);

                root.Resolve<IGetPersonDataFromSsnTask>().Do(client, context);

                // the register's not-found answer is the query's FormatException, shown and logged by the task
                Assert.Equal(new[] { new FormatException().Message }, shown.Messages);
                // After the not-found answer, the name, email and mailing address stay as saved.
                Assert.Equal("Nordlys ApS", client.CompanyName);
                Assert.Equal("post@nordlys.dk", client.Email);
                var mailing = client.GetAddress(AddressTypeEnum.MailingAddress);
                Assert.Equal(new[] { "Gammel Vej 1", "8000", "Aarhus C" }, new[] { mailing.Address2, mailing.PostalCode, mailing.City });
            }
        }

        /// <summary>Keeps the messages the task shows instead of opening a window.</summary>
        private sealed class RecordingOkBox : DialogProvider.MessageBox.MessageBox_Ok
        {
            /// <summary>
            /// Messages are kept in the order shown, so tests can compare them with an array.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public override void Show(string message, string title = null, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None, bool isMessageMultiLine = false)
            {
                Messages.Add(message);
            }
        }
    }
}
