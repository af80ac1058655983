/*
 * Seeds the bureau database through the data layer's decorated container, then resolves the
 * assignment-task and document components from child containers and checks what they return. The
 * assignment list test seeds one administrator and two clients with tasks, makes IAppServices
 * report that administrator as active, and reads the list rows before and after show-all is
 * switched on. The notice test builds the XML notice through ICreateXml, saves it as text and
 * parses it again. The document tests swap SystemManager's process-wide document root and restore
 * it in finally, or verify the exact arguments OpenNewNjDokumentProgramTask hands to
 * IRunNjAppTask. The last test calls RunNjAppTask's static argument builder directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Setup;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services.Impl;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// 006's assignment-task list and document lookup below the views. The assignment list is joined
    /// as AssignmentTaskService joins it (UnityForAssignmentTask over the data layer's container)
    /// against the bureau database (SQL Server stand-in); the shell's IAppServices is a test double.
    /// </summary>
    [Collection("BureauDb")]
    public class BureauBaseAssignmentDocumentTests
    {
        /// <summary>
        /// Builds a ticked (IsSubmit) task row of the given type, with the administrator as
        /// responsible admin, creator and updater. A null appliedOn leaves AppliedOn unset, and the
        /// list test relies on that to tell the one task still to submit apart from the applied
        /// ones. The administrator must already be saved, because admin.Id is read here.
        /// </summary>
        private static ClientAssignmentTaskType Task(Person client, Person admin, ClientAssignmentTaskTypesEnum type, DateTime? appliedOn)
        {
            return new ClientAssignmentTaskType
            {
                Client = client, AssignmentTaskTypeFk = (int)type, IsSubmit = true, AppliedOn = appliedOn, ResponsibleAdminFk = admin.Id,
                CreatedBy = admin.Id, UpdatedBy = admin.Id, CreatedOn = DateTime.Now, UpdatedOn = DateTime.Now
            };
        }

        [Fact]
        public void TheAssignmentListShowsTheAdministratorsClientsWithTasksStillToSubmitAndAllOfThemOnRequest()
        {
            var root = UnityForData.Mgr.GetDecoratedContainer();
            Person admin, toSend, sent;
            using (var context = root.Resolve<IBureauDbContext>())
            {
                // Every enum value gets a matching AssignmentTaskType row, inserted by raw SQL
                // with the enum's integer as Id so that the AssignmentTaskTypeFk values set in
                // Task match. Types already present are skipped, so later runs against the same
                // database insert nothing twice.
                foreach (ClientAssignmentTaskTypesEnum type in Enum.GetValues(typeof(ClientAssignmentTaskTypesEnum)))
                {
                    if (!context.EdbAssignmentTaskTypes.Any(x => x.Id == (int)type))
                        ((System.Data.Entity.DbContext)context).Database.ExecuteSqlCommand("INSERT INTO [dbo].[AssignmentTaskType] ([Id], [Name], [CultureName]) VALUES (@p0, @p1, @p2)", (int)type, type.ToString(), "sv-SE");
                }
                admin = new Person { IsAdministrator = true, IsActiveAdministrator = true, FirstName = "Task", LastName = "Admin" };
                toSend = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, CompanyName = "Aaa Moms AB", ClientNumber = "A1", Ssn = "556036-0793" };
                sent = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, CompanyName = "Bbb Skatt AB", ClientNumber = "B1", Ssn = "556036-0793" };
                context.People.Add(admin);
                context.People.Add(toSend);
                context.People.Add(sent);
                // This first save assigns the people their ids. The AdministratorFk below and
                // every Fk that Task sets read admin.Id, so the tasks can only be added after it.
                context.SaveChanges();
                // Only toSend gets an administrator. sent keeps no AdministratorFk, and its only
                // task is an applied one.
                toSend.AdministratorFk = admin.Id;
                // toSend gets one unapplied Moms task and one applied Kontrolluppgifter task, so
                // its row later shows both IsVat and IsControlData. sent gets only an applied
                // Inkomstskatt task.
                context.ClientAssignmentTaskTypes.Add(Task(toSend, admin, ClientAssignmentTaskTypesEnum.Moms, null));
                context.ClientAssignmentTaskTypes.Add(Task(toSend, admin, ClientAssignmentTaskTypesEnum.Kontrolluppgifter, new DateTime(2024, 3, 1)));
                context.ClientAssignmentTaskTypes.Add(Task(sent, admin, ClientAssignmentTaskTypesEnum.Inkomstskatt, new DateTime(2024, 3, 1)));
                context.SaveChanges();
            }

            // A child container keeps this test's registrations, the setup configurator and the
            // IAppServices instance, out of the shared root, while data services still resolve
            // from the root.
            var uc = UnityForAssignmentTask.Mgr.Decorate(root.CreateChildContainer());
            uc.RegisterType<ISetupConfigurator, SetupConfigurator>();
            var appServices = new Mock<IAppServices>();
            // The list reads the active administrator from IAppServices; the row's
            // ClientResponsibleAdminId below is asserted against this same id.
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin.Id);
            uc.RegisterInstance(appServices.Object);
            var list = uc.Resolve<IClientAssignmentTaskListVM>();
            var vm = (ClientAssignmentTaskListVM)list;

            // The list contents are asserted only after IsCurrentlyShowing is set to true, and the
            // assertions depend on rows having been loaded by then.
            list.IsCurrentlyShowing = true;

            // Only the client with a ticked task not yet applied is to be submitted.
            var row = Assert.Single(vm.ClientAssignmentTaskListRowsB.Value);
            Assert.Equal(toSend.Id, row.ClientId);
            Assert.Equal("A1", row.ClientNumber);
            Assert.True(row.IsSubmit);
            Assert.True(row.IsVat && row.IsControlData);
            Assert.False(row.IsIncomeTax || row.IsUnsubscribe);
            // VatCattId is only checked to be positive, because the id of the seeded Moms row
            // depends on the database.
            Assert.True(row.VatCattId > 0);
            Assert.Equal(admin.Id, row.ClientResponsibleAdminId);
            // RowsRead counts the rows in the current view, which is one while show-all is off.
            Assert.Equal(1, vm.RowsRead.Value);

            // With show-all on, sent appears too. The rows come ordered so that toSend, client
            // number A1, is followed by sent, and sent's row is not marked for submit.
            vm.IsShowAllB.Value = true;

            var rows = vm.ClientAssignmentTaskListRowsB.Value.ToList();
            Assert.Equal(new[] { toSend.Id, sent.Id }, rows.Select(x => x.ClientId));
            Assert.False(rows[1].IsSubmit);
            Assert.True(rows[1].IsIncomeTax);
            // Turning on show-all leaves IsShowTasksOkToHandinB unset.
            Assert.False(vm.IsShowTasksOkToHandinB.Value);
        }

        [Fact]
        public void TheSavedAssignmentNoticeNamesItsSchemaInTheXsiNamespace()
        {
            // Nothing is seeded here: the notice is built from in-memory administrator and bureau
            // objects and an empty row list, so only the root element is checked.
            var uc = UnityForAssignmentTask.Mgr.Decorate(UnityForData.Mgr.GetDecoratedContainer().CreateChildContainer());
            uc.RegisterType<ISetupConfigurator, SetupConfigurator>();
            // The shell registers the build version the notice task asks for.
            uc.RegisterInstance(new Mock<IGetBuildVersionTask>().Object);
            var admin = new Person { IsAdministrator = true, FirstName = "Task", LastName = "Admin", Ssn = "121212-1212" };
            var bureau = new BureauInformation { Name = "Byrå AB", Ssn = "556036-0793" };

            // The administrator is passed both as the first and the last argument of Do.
            var notice = uc.Resolve<ICreateXml>().Do(admin, bureau, new List<IClientAssignmentTaskListRowVM>(), admin);

            // Written out as the list writes the file, then read back.
            var file = new StringWriter();
            // Saving to a StringWriter and parsing with LoadXml checks the serialized text, not
            // the in-memory tree. GetAttribute with a local name and a namespace URI finds
            // schemaLocation whatever prefix the writer chose.
            notice.Save(file);
            var read = new XmlDocument();
            read.LoadXml(file.ToString());
            Assert.Equal("http://xmls.skatteverket.se/se/skatteverket/bq/instans/gemensamInformationForBeskattning/1.0 Uppdragsanmalan.xsd",
                read.DocumentElement.GetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
        }

        [Fact]
        public void TheYearEndAccountsOfTheOperationsEndMonthAreFoundInTheClientsFolder()
        {
            var root = UnityForData.Mgr.GetDecoratedContainer();
            Person client;
            Document wanted;
            using (var context = root.Resolve<IBureauDbContext>())
            {
                client = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, CompanyName = "Bokslut AB" };
                context.People.Add(client);
                context.SaveChanges();
                // The node path is relative, "c" followed by the client id and then Bokslut. The
                // search path below puts the "docs" root in front, matching the root set before
                // the call.
                var node = new DocumentNode { ClientFk = client.Id, NodeName = "Bokslut", Path = "c" + client.Id + "\\Bokslut" };
                context.DocumentNodes.Add(node);
                context.SaveChanges();
                // Three documents in one folder: the wanted .bks file for month 202412, an older
                // .bks file for 202312, and a .txt file for 202412. Only the first is expected, so
                // both the month and the kind of file must narrow the result.
                wanted = new Document { FileName = "Bokslut 2024.bks", DocumentNodeFk = node.Id, ClientFk = client.Id, OperationEndMonth = 202412, UpdatedOn = new DateTime(2025, 2, 1) };
                context.Documents.Add(wanted);
                context.Documents.Add(new Document { FileName = "Bokslut 2023.bks", DocumentNodeFk = node.Id, ClientFk = client.Id, OperationEndMonth = 202312, UpdatedOn = new DateTime(2024, 2, 1) });
                context.Documents.Add(new Document { FileName = "Notes 2024.txt", DocumentNodeFk = node.Id, ClientFk = client.Id, OperationEndMonth = 202412, UpdatedOn = new DateTime(2025, 3, 1) });
                context.SaveChanges();
            }

            var uc = root.CreateChildContainer();
            uc.RegisterType<ISetupConfigurator, SetupConfigurator>();
            uc.RegisterType<INjFileService, NjFileService>();
            var task = new FindNjDocumentTask(uc.Resolve<ISetupConfigurator>(), uc);
            // SystemManager's document root is static and read by other tests, so the earlier
            // value is kept and restored in finally even when an assertion fails.
            var previousRoot = SystemManager.RootFolderPathForDocumentManager;
            SystemManager.SetRootFolderPathForDocumentManager("docs");
            try
            {
                var found = task.GetDocuments("docs\\c" + client.Id + "\\Bokslut", client, DocumentTypeEnum.OpenNormalBokslut, 202412, false);

                Assert.Equal(wanted.Id, Assert.Single(found).Id);
                // With the same folder and month but the OpenRevision type, nothing is found, so
                // the document type decides which files count.
                Assert.Empty(task.GetDocuments("docs\\c" + client.Id + "\\Bokslut", client, DocumentTypeEnum.OpenRevision, 202412, false));
            }
            finally
            {
                SystemManager.SetRootFolderPathForDocumentManager(previousRoot);
            }
        }

        [Fact]
        public void ANewDocumentOpensWithTheClientsExternalGuidAndTheAdministratorsSignature()
        {
            var root = UnityForData.Mgr.GetDecoratedContainer();
            int clientId, adminId;
            string clientGuid;
            using (var context = root.Resolve<IBureauDbContext>())
            {
                var client = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, CompanyName = "Dokument AB" };
                context.People.Add(client);
                context.SaveChanges();
                clientId = client.Id;
                // Single requires exactly one person with the signature ADM to exist in the bureau
                // database already; the verify below expects that signature in the call.
                adminId = context.People.Single(x => x.Signature == "ADM").Id;
            }
            using (var guids = root.Resolve<IExternalGuidService>())
                clientGuid = guids.AddGuid(ExternalGuidTypeEnum.Person, clientId).Guid;
            var runner = new Mock<IRunNjAppTask>();
            // The task gets the root container, so registering the runner there is what it
            // resolves.
            root.RegisterInstance(runner.Object);
            var command = new Command { CommandString = "/new", CommandType = new CommandType { Program = "NJ", Directive = "UA001", Name = "Brev" } };

            new OpenNewNjDokumentProgramTask(root).Do(command, clientId, null, adminId, "docs\\c1", null, null);

            // The expected call carries the directive and program from the CommandType, the
            // CommandString, the client guid, the folder and the signature ADM looked up from
            // adminId. Every other argument is zero or null, and the call must happen exactly
            // once.
            runner.Verify(x => x.CheckAndExecuteCommand(adminId, "UA001", 0, null, "NJ", 0, 0, "/new", clientGuid, null, null, "docs\\c1", "ADM", null, 0), Times.Once());
        }

        [Fact]
        public void RunNjAppTask_builds_command_string_then_named_items_and_leaves_out_empty_ones()
        {
            // BuildArgumentLine puts the command string first and then Name=value pairs. The zero
            // ids and the null argument are left out of the asserted line. The fiscal year is
            // written from its EndDate, the folder with a space is quoted, and EndDateOf turns
            // month code 202406 into the last day of that month.
            var line = RunNjAppTask.BuildArgumentLine(7, "UA001", 0, new FiscalYear { EndDate = new DateTime(2024, 12, 31) }, 0, 0,
                "/open", "{G-1}", null, RunNjAppTask.EndDateOf(202406, null), "docs\\c 1", "AB", 0);

            Assert.Equal("/open AdminId=7 Directive=UA001 FiscalYear=2024-12-31 ClientGuid={G-1} EndDate=2024-06-30 NewFileFolderPath=\"docs\\c 1\" Signature=AB", line);
        }
    }
}
