/*
 * Runs the client card's digital signature tab and its case file dialog against the bureau
 * database and a SmartSign server object created for each test instance. The server takes the same
 * key and secret that the mocked app services return. The constructor points the endpoint
 * environment variable at that server and clears the synchronization context, so the tab's async
 * work resumes on pool threads while the test thread polls with WaitFor. NextDialog resolves and
 * registers each dialog before the tab opens it, so the test holds the same view model. FillIn and
 * OpenFilledIn prepare a dialog for saving or sending. Results are read back through fresh
 * contexts, the server's recorded flows and the tab's properties reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using SmartSignStandIn;
using Wktaasc.Common.SmartSign;
using Wktaasc.Common.SmartSign.Model.v1.Dto;
using Wktaasc.Common.SmartSign.Model.v1.Enums;
using Wktaasc.Common.SmartSign.Repositories;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's digital signature tab over the bureau database (SQL Server stand-in) and the
    /// SmartSign stand-in (the endpoint setting points at this machine): a case sent from the signing
    /// dialog and opened again (read-only). The dialog's window does not load under Mono; the tab's job stops
    /// there and the test does the user's part on the dialog's view model.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleDigitalSignatureTabTests : IDisposable
    {
        /// <summary>
        /// The key and secret given here must match what the app services mock returns in the
        /// constructor and what the read-only test connects with, or the connections would use
        /// other credentials than the server was built with.
        /// </summary>
        private readonly SmartSignStandInServer server = new SmartSignStandInServer("bureau-key", "bureau-secret");
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Captured during field initialisation, before the constructor clears it, so Dispose can
        /// put the original context back.
        /// </summary>
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        private readonly ClientCardTabs card = new ClientCardTabs();

        public ClientModuleDigitalSignatureTabTests()
        {
            // The endpoint variable is set before any tab or dialog is built, so connections made
            // during the test go to this instance's server; Dispose sets it to null, which removes
            // the variable.
            Environment.SetEnvironmentVariable(Connection.EndpointSettingName, server.Endpoint);
            Directory.CreateDirectory(root);
            // AppServices is a Moq mock, and these setups hand the SmartSign key and password to
            // the code under test.
            card.AppServices.Setup(x => x.SmartSignWebApiClientKey).Returns("bureau-key");
            card.AppServices.Setup(x => x.SmartSignWebApiPassword).Returns("bureau-secret");
            // The tab's async commands continue on the thread pool, as nothing here pumps messages.
            SynchronizationContext.SetSynchronizationContext(null);
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
            Environment.SetEnvironmentVariable(Connection.EndpointSettingName, null);
            server.Dispose();
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Polls the condition every 20 ms for up to 20 seconds, then asserts it once more, so a
        /// condition met only at the deadline still passes and a stuck async step fails the test
        /// instead of hanging it.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            var waited = Stopwatch.StartNew();
            while (!done() && waited.ElapsedMilliseconds < 20000)
                Thread.Sleep(20);
            Assert.True(done());
        }

        /// <summary>
        /// Registering the resolved view model as the interface instance means the next dialog the
        /// tab opens is this object, so the test can fill it in and watch it.
        /// </summary>
        private ClientDigitalSignatureCaseFileDialogVM NextDialog()
        {
            var dialog = card.Module.Resolve<ClientDigitalSignatureCaseFileDialogVM>();
            card.Module.RegisterInstance<IClientDigitalSignatureCaseFileDialogVM>(dialog);
            return dialog;
        }

        [Fact]
        public void ACaseSentFromTheDialogReachesSmartSignAndOpensReadOnlyWithItsStatusName()
        {
            var client = card.NewClient("Signatur ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var file = Path.Combine(root, "report.pdf");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            Document report;
            using (var db = card.Module.Resolve<IBureauDbContext>())
            {
                // The node path is relative and built from the client's id, for example
                // "42/Dokumenter" for client 42; the node is saved first so its generated Id can
                // be used as the document's DocumentNodeFk.
                var node = new DocumentNode { ClientFk = client.Id, NodeName = "Dokumenter", Path = client.Id + "/Dokumenter" };
                db.DocumentNodes.Add(node);
                db.SaveChanges();
                // The report row's generated Id is later given to the signature document as both
                // its original and its document reference, and the stored signature document must
                // carry it.
                report = new Document { FileName = "report.pdf", DocumentNodeFk = node.Id, ClientFk = client.Id, CreatedOn = DateTime.Now, LastModifiedOn = DateTime.Now };
                db.Documents.Add(report);
                db.SaveChanges();
            }
            var dialog = NextDialog();
            var tab = card.Tab<IClientDigitalSignatureTabVM>(client);
            var type = tab.GetType();
            // The tab's members are reached by name through reflection on its runtime type, and
            // command casts such a member to ICommand.
            Func<string, object> member = name => type.GetProperty(name).GetValue(tab);
            Func<string, ICommand> command = name => (ICommand)member(name);

            command("CreateNewCaseFileCommand").Execute(null);
            // The dialog's expiry date is the last it takes from the case when it is filled.
            WaitFor(() => dialog.ExpiredOn != null);
            // FillIn runs only once the expiry date is set, so values the dialog copies from the
            // case afterwards cannot overwrite the chosen type and signers.
            FillIn(dialog);
            // The document model comes from the container, and its inner DigitalSignatureDocument
            // points at the three-byte file and the report row created above.
            var document = card.Module.Resolve<IDigitalSignatureDocumentModel>();
            document.DigitalSignatureDocument.DocumentFullPath = file;
            document.DigitalSignatureDocument.Name = "report";
            document.DigitalSignatureDocument.CreatedOn = DateTime.Now;
            document.DigitalSignatureDocument.OriginalDocumentFk = report.Id;
            document.DigitalSignatureDocument.DocumentFk = report.Id;
            dialog.DigitalSignatureDocumentModelListB.Value.Add(document);
            dialog.CaseFileName = "Årsrapport";
            // CloseRequest is raised when the dialog finishes, so this flag tells the polling loop
            // the async send and save are done.
            var closed = false;
            dialog.CloseRequest += (sender, e) => closed = true;

            Assert.True(dialog.OkCommand.CanExecute(null));
            dialog.OkCommand.Execute(null);
            WaitFor(() => closed);

            // Single demands that exactly one signing flow reached the server, and its "id" entry
            // must equal the ExternaApplicationIdentity stored on the case file.
            var flow = server.Flows.Single();
            DigitalSignatureCaseFile stored;
            using (var db = card.Module.Resolve<IBureauDbContext>())
            {
                stored = db.DigitalSignatureCaseFiles.Single(x => x.ClientFk == client.Id);
                Assert.Equal("Årsrapport", stored.Title);
                Assert.Equal((int)flow["id"], stored.ExternaApplicationIdentity);
                // The stored signature document must refer back to the report row, not to a new
                // document.
                Assert.Equal(report.Id, db.DigitalSignatureDocuments.Single(x => x.CaseFileFk == stored.Id).DocumentFk);
            }

            // What the tab does after the dialog: the list with the statuses the service gives.
            ((Task)type.GetMethod("Refresh").Invoke(tab, null)).Wait();
            // After Refresh the tab's list holds the one case of this client, with the status name
            // taken from the service.
            var listed = ((IBoundProperty<List<DigitalSignatureCaseFile>>)member("ClientCaseFileListB")).Value.Single();
            Assert.Equal(ResourcesDigitalSignature.Pending, listed.StatusName);

            // A fresh dialog is registered before the edit command so the read-only view opens in
            // an object the test holds, not in the one already closed.
            var sent = NextDialog();
            ((IBoundProperty<DigitalSignatureCaseFile>)member("SelectedCaseFileItemB")).Value = listed;
            Assert.True(command("EditCaseFileCommand").CanExecute(null));
            command("EditCaseFileCommand").Execute(null);
            // Init runs asynchronously, so the test waits until the status text shows Pending
            // before checking the mode and documents.
            WaitFor(() => sent.CaseFileStatusTextB.Value == ResourcesDigitalSignature.Pending);
            Assert.True(sent.IsReadOnlyDialogMode);
            Assert.Equal(report.Id, sent.DigitalSignatureDocumentModelListB.Value.Single().DigitalSignatureDocument.DocumentFk);
            // In read-only mode OK cannot be executed, so a sent case cannot be sent again from
            // this view.
            Assert.False(sent.OkCommand.CanExecute(null));
        }

        /// <summary>
        /// A case not sent is a draft; another administrator's case is reached only with the right
        /// to all users' SmartSign cases.
        /// </summary>
        [Fact]
        public void AnUnsentCaseIsADraftAndAnotherAdministratorsCaseNeedsTheRightToAllUsersCases()
        {
            // The draft row is written straight to the database with CreatedBy holding the
            // client's id rather than card.AdminId, and the test expects it listed as a draft.
            var client = card.NewClient("Kladde ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            using (var db = card.Module.Resolve<IBureauDbContext>())
            {
                db.DigitalSignatureCaseFiles.Add(new DigitalSignatureCaseFile { ClientFk = client.Id, Title = "Kladde", ExternaApplicationIdentity = -1, CreatedOn = DateTime.Now, CreatedBy = client.Id });
                db.SaveChanges();
            }
            var granted = false;
            // Returns takes a lambda, which is evaluated on every authorization check, so setting
            // granted later changes what CanExecute reports without building the tab again.
            card.AppServices.Setup(x => x.CheckAuthorization(It.IsAny<string>())).Returns(() => granted);
            var tab = card.Tab<IClientDigitalSignatureTabVM>(client);
            var type = tab.GetType();
            Func<string, object> member = name => type.GetProperty(name).GetValue(tab);
            ((Task)type.GetMethod("Refresh").Invoke(tab, null)).Wait();
            // Refresh has to finish before the list is read, hence the blocking Wait on the
            // returned Task.
            var listed = ((IBoundProperty<List<DigitalSignatureCaseFile>>)member("ClientCaseFileListB")).Value.Single();
            ((IBoundProperty<DigitalSignatureCaseFile>)member("SelectedCaseFileItemB")).Value = listed;

            Assert.Equal(ResourcesDigitalSignature.Draft, listed.StatusName);
            // With no right granted, neither edit nor delete is offered on this case.
            Assert.False(((ICommand)member("EditCaseFileCommand")).CanExecute(null));
            Assert.False(((ICommand)member("DeleteCaseFileCommand")).CanExecute(null));
            granted = true;
            // Granting the right enables edit at once.
            Assert.True(((ICommand)member("EditCaseFileCommand")).CanExecute(null));
            // View stays disabled for a draft even with the right.
            Assert.False(((ICommand)member("ViewCaseFileCommand")).CanExecute(null));
        }

        /// <summary>
        /// A draft opened for editing shows the signers and copy recipients stored with it.
        /// </summary>
        [Fact]
        public void ADraftOpensForEditWithItsStoredSignersAndCopyRecipients()
        {
            var client = card.NewClient("Kopi ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            using (var db = card.Module.Resolve<IBureauDbContext>())
            {
                // Signer and copy-recipient names are stored as "first;last", and the dialog
                // splits the recipient into "Anne" and "Holm" as the assertions below show.
                var draft = new DigitalSignatureCaseFile { ClientFk = client.Id, Title = "Kladde", ExternaApplicationIdentity = -1, CreatedOn = DateTime.Now, CreatedBy = card.AdminId };
                draft.DigitalSignatureSigners.Add(new DigitalSignatureSigner { Name = "Bo;Berg", Email = "bo@client.example", ExternalApplicationSignerTypeIds = "SmartSignRoleTypeId:1" });
                draft.DigitalSignatureCopyRecipients.Add(new DigitalSignatureCopyRecipient { Name = "Anne;Holm", Email = "anne@client.example" });
                db.DigitalSignatureCaseFiles.Add(draft);
                db.SaveChanges();
            }
            var dialog = NextDialog();
            var tab = card.Tab<IClientDigitalSignatureTabVM>(client);
            var type = tab.GetType();
            Func<string, object> member = name => type.GetProperty(name).GetValue(tab);
            ((Task)type.GetMethod("Refresh").Invoke(tab, null)).Wait();
            ((IBoundProperty<DigitalSignatureCaseFile>)member("SelectedCaseFileItemB")).Value = ((IBoundProperty<List<DigitalSignatureCaseFile>>)member("ClientCaseFileListB")).Value.Single();

            ((ICommand)member("EditCaseFileCommand")).Execute(null);
            // Init fills the dialog asynchronously, and the case name arriving is the point at
            // which the stored signers and copy recipients are checked.
            WaitFor(() => dialog.CaseFileName == "Kladde");

            Assert.Equal("bo@client.example", dialog.DigitalSignatureSignerModelListB.Value.Single().EmailB.Value);
            var recipient = dialog.DigitalSignatureCopyRecipientModelListB.Value.Single();
            Assert.Equal("Anne", recipient.NameB.Value);
            Assert.Equal("Holm", recipient.SurnameB.Value);
            // A stored copy recipient comes back already selected.
            Assert.True(recipient.IsSelectedB.Value);
        }

        /// <summary>
        /// A case that cannot be stored (one already sent) leaves the dialog open.
        /// </summary>
        [Fact]
        public void ACaseThatCannotBeStoredKeepsTheDialogOpen()
        {
            var client = card.NewClient("Sendt ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // This case is built in memory only and carries an external id, so it counts as
            // already sent.
            var sent = new DigitalSignatureCaseFile { ClientFk = client.Id, Title = "Sendt", ExternaApplicationIdentity = 7, CreatedOn = DateTime.Now, CreatedBy = card.AdminId };
            var dialog = OpenFilledIn(sent);
            var document = card.Module.Resolve<IDigitalSignatureDocumentModel>();
            document.DigitalSignatureDocument.Name = "report";
            document.DigitalSignatureDocument.OriginalDocumentFk = 1;
            dialog.DigitalSignatureDocumentModelListB.Value.Add(document);
            var closed = false;
            dialog.CloseRequest += (sender, e) => closed = true;

            // Saving as a draft is offered, yet executing it does not raise CloseRequest for this
            // case.
            Assert.True(dialog.SaveAsDraftCommand.CanExecute(null));
            dialog.SaveAsDraftCommand.Execute(null);

            Assert.False(closed);
        }

        /// <summary>
        /// A sent case opened read-only lists its own document, not a row for every signing flow of the account.
        /// </summary>
        [Fact]
        public void ASentCaseOpensReadOnlyWithOnlyItsOwnDocument()
        {
            var client = card.NewClient("Flow ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // The test connects to the same server directly to create two signing flows, one for
            // another case and one for this case, before any dialog exists.
            var connection = Connection.CreateConnection(server.Endpoint);
            connection.ConnectAsync("bureau-key", "bureau-secret", 10).Wait();
            var types = new List<DkDocumentType> { DkDocumentType.MEMQ2 };
            SigningRepository.GetInstance(connection).CreateSigningFlow(new SigningFlowCreateDto { Name = "Andet" }, types).Wait();
            // Result blocks until the flow exists, and its Id ties both the case file and its
            // single document to this flow.
            var own = SigningRepository.GetInstance(connection).CreateSigningFlow(new SigningFlowCreateDto { Name = "Egen" }, types).Result;
            // The direct connection is closed before the dialog opens its own.
            connection.DisconnectAsync().Wait();
            var sent = new DigitalSignatureCaseFile { ClientFk = client.Id, Title = "Egen", ExternaApplicationIdentity = own.Id, CreatedOn = DateTime.Now, CreatedBy = card.AdminId };
            sent.DigitalSignatureDocuments.Add(new DigitalSignatureDocument { Name = "report", ExternaApplicationIdentity = own.Id, CreatedOn = DateTime.Now });
            var dialog = NextDialog();

            // Init is called on the dialog without going through the tab, in read-only mode, and
            // Wait blocks until it has loaded the documents.
            dialog.Init(client.Id, card.AdminId, sent, card.Module.Resolve<IDigitalSignatureDataFacade>(), DigitalSignatureCaseFileDialogMode.ReadOnly).Wait();

            // Single fails if the other flow of the account shows up as a second row.
            Assert.Equal("report", dialog.DigitalSignatureDocumentModelListB.Value.Single().DigitalSignatureDocument.Name);
        }

        /// <summary>
        /// A case opened for editing, with the annual-report type chosen and its signers filled in.
        /// </summary>
        private ClientDigitalSignatureCaseFileDialogVM OpenFilledIn(DigitalSignatureCaseFile caseFile)
        {
            var dialog = NextDialog();
            // Blocking on Init with Wait works here because the constructor cleared the
            // synchronization context, so Init's continuations do not need this thread.
            dialog.Init(caseFile.ClientFk, card.AdminId, caseFile, card.Module.Resolve<IDigitalSignatureDataFacade>(), DigitalSignatureCaseFileDialogMode.Edit).Wait();
            FillIn(dialog);
            return dialog;
        }

        /// <summary>
        /// Chooses the annual-report type and fills in its signers.
        /// </summary>
        private static void FillIn(ClientDigitalSignatureCaseFileDialogVM dialog)
        {
            // First throws unless the type list filled by Init holds a BFAnnualReport entry.
            dialog.SelectedSmartSignDocumentTypeB.Value = dialog.SmartSignDocumentTypeListB.Value.First(x => x.DocumentType == DocumentType.BFAnnualReport);
            // Every signer row present after the type is chosen gets the same name, email and
            // phone.
            foreach (var signer in dialog.DigitalSignatureSignerModelListB.Value)
            {
                signer.NameB.Value = "Anne";
                signer.SurnameB.Value = "Holm";
                signer.EmailB.Value = "anne@client.example";
                signer.PhoneNumberB.Value = "12345678";
            }
        }

        /// <summary>
        /// A case whose stored document has no original document reference is sent and stored with it.
        /// </summary>
        [Fact]
        public void ACaseWithAStoredDocumentWithoutAnOriginalReferenceIsSentAndStored()
        {
            var client = card.NewClient("Bilag ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var file = Path.Combine(root, "report.pdf");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            // The case is built in memory only, with no external id, and its one document has a
            // full path to a real file but no OriginalDocumentFk.
            var caseFile = new DigitalSignatureCaseFile { ClientFk = client.Id, Title = "Bilag" };
            caseFile.DigitalSignatureDocuments.Add(new DigitalSignatureDocument { Name = "report", DocumentFullPath = file, CreatedOn = DateTime.Now });
            var dialog = OpenFilledIn(caseFile);
            var closed = false;
            dialog.CloseRequest += (sender, e) => closed = true;

            // OK sends and stores the case, and the wait for CloseRequest gives the async work
            // time to finish before the database is read.
            dialog.OkCommand.Execute(null);
            WaitFor(() => closed);

            using (var db = card.Module.Resolve<IBureauDbContext>())
            {
                var stored = db.DigitalSignatureCaseFiles.Single(x => x.ClientFk == client.Id);
                // The stored document keeps the name it had in the dialog.
                Assert.Equal("report", db.DigitalSignatureDocuments.Single(x => x.CaseFileFk == stored.Id).Name);
            }
        }

        /// <summary>
        /// Delete with no document selected leaves the documents as they are.
        /// </summary>
        [Fact]
        public void DeletingWithNoDocumentSelectedLeavesTheDocuments()
        {
            var client = card.NewClient("Slet ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var caseFile = new DigitalSignatureCaseFile { ClientFk = client.Id, Title = "Slet" };
            caseFile.DigitalSignatureDocuments.Add(new DigitalSignatureDocument { Name = "report", CreatedOn = DateTime.Now });
            var dialog = OpenFilledIn(caseFile);

            // No document is selected, so the command has nothing to remove and the single
            // document stays in the list.
            dialog.DeleteDocumentCommand.Execute(null);

            Assert.Equal("report", dialog.DigitalSignatureDocumentModelListB.Value.Single().DigitalSignatureDocument.Name);
        }

        /// <summary>
        /// With no message template to choose, the case cannot be sent but is saved as a draft.
        /// </summary>
        [Fact]
        public void WithoutAMessageTemplateACaseIsNotSentButIsSavedAsADraft()
        {
            var client = card.NewClient("Skabelon ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var caseFile = new DigitalSignatureCaseFile { ClientFk = client.Id, Title = "Kladde" };
            caseFile.DigitalSignatureDocuments.Add(new DigitalSignatureDocument { Name = "report", OriginalDocumentFk = 1, CreatedOn = DateTime.Now });
            var dialog = OpenFilledIn(caseFile);
            // Both the template list and the current choice are emptied, leaving the dialog with
            // no template to send with.
            dialog.SmartSignMessageTemplateListB.Value.Clear();
            dialog.SelectedSmartSignMessageTemplateB.Value = null;
            var closed = false;
            dialog.CloseRequest += (sender, e) => closed = true;

            // OK is disabled without a template, but saving as a draft still closes the dialog.
            Assert.False(dialog.OkCommand.CanExecute(null));
            dialog.SaveAsDraftCommand.Execute(null);
            WaitFor(() => closed);

            using (var db = card.Module.Resolve<IBureauDbContext>())
            {
                // The draft is stored with no email template id.
                Assert.Null(db.DigitalSignatureCaseFiles.Single(x => x.ClientFk == client.Id).EmailTemplateId);
            }
        }
    }
}
