using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks.Impl;
using Microsoft.Practices.Unity;
using SmartSignStandIn;
using Wktaasc.Common.SmartSign;
using Wktaasc.Common.SmartSign.Model.v1.Dto;
using Wktaasc.Common.SmartSign.Model.v1.Enums;
using Wktaasc.Common.SmartSign.Repositories;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// Downloading a signing case's signed documents into the client's signing folder: the files come from the
    /// SmartSign stand-in (the endpoint setting points at this machine), the folder and document rows from the
    /// bureau database on the SQL Server stand-in.
    /// </summary>
    [Collection("BureauDb")]
    public class DigitalSignatureDownloadTests : IDisposable
    {
        /// <summary>
        /// This key and secret must match the credentials registered in DownloadTwice, or the
        /// task's login is refused.
        /// </summary>
        private readonly SmartSignStandInServer _server = new SmartSignStandInServer("bureau-key", "bureau-secret");
        /// <summary>
        /// The task shows its messages through the private static field ok. Swapping that field
        /// records the messages instead of opening a window.
        /// </summary>
        private readonly FieldInfo _okBox = typeof(DialogProvider.MessageBox).GetField("ok", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly object _shownBefore;
        private readonly RecordingOkBox _shown = new RecordingOkBox();

        public DigitalSignatureDownloadTests()
        {
            Environment.SetEnvironmentVariable(Connection.EndpointSettingName, _server.Endpoint);
            // The field is static and shared with other tests, so the previous box is kept for
            // Dispose to restore.
            _shownBefore = _okBox.GetValue(null);
            _okBox.SetValue(null, _shown);
        }

        public void Dispose()
        {
            _okBox.SetValue(null, _shownBefore);
            // Clearing the endpoint setting keeps it from reaching connections made in other test
            // classes.
            Environment.SetEnvironmentVariable(Connection.EndpointSettingName, null);
            _server.Dispose();
        }

        [Fact]
        public void The_signed_files_of_a_case_are_saved_in_the_clients_signing_folder_once()
        {
            // The client's folders are named for the culture the desktop client runs in; this is a Danish bureau.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("da-DK");
            try
            {
                DownloadTwice();
            }
            finally
            {
                // The culture is restored in finally, so a failed assertion cannot leave later
                // tests on da-DK.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private void DownloadTwice()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            // The SmartSign service reads its key and password from IAppServices, and only those
            // two members answer.
            container.RegisterInstance<IAppServices>(DigitalSignatureSigningCaseTests.SmartSignCredentials.For("bureau-key", "bureau-secret"));
            container.RegisterType<ISmartSignService, DKSmartSignService>();
            var configurator = new SetupConfigurator(container);
            // Components resolved from the container get this same configurator.
            container.RegisterInstance<ISetupConfigurator>(configurator);
            int clientId;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                clientId = context.People.Where(p => p.Signature == "ADM").Select(p => p.Id).Single();
            }

            // This address never resolves. The endpoint setting sends the connection to the local
            // server.
            var connection = Connection.CreateConnection("https://signing-service.invalid/graphql");
            connection.ConnectAsync("bureau-key", "bureau-secret", 10).Wait();
            // The flow and its one file are prepared directly through the client library, so the
            // task finds something to download under flow.Id.
            var flow = SigningRepository.GetInstance(connection).CreateSigningFlow(new SigningFlowCreateDto { Name = "n" }, new List<DkDocumentType> { DkDocumentType.MEMQ2 }).Result;
            FileRepository.GetInstance(connection).AddFileToSigningFlowAsync(new DocumentFileDto { Id = flow.Documents[0].Id, FileName = "report.pdf", FileStream = new MemoryStream(new byte[] { 7, 8, 9 }) }).Wait();
            connection.DisconnectAsync().Wait();

            // ExternaApplicationIdentity links the case document to that flow. The case is saved
            // before the task runs so that it has an Id.
            var caseFile = new DigitalSignatureCaseFile
            {
                ClientFk = clientId, Title = "n", StatusFk = 1, CreatedOn = DateTime.Now, CreatedBy = clientId,
                DigitalSignatureDocuments = new ObservableCollection<DigitalSignatureDocument>
                {
                    new DigitalSignatureDocument { Name = "report", ExternaApplicationIdentity = flow.Id, CreatedOn = DateTime.Now, StatusFk = 1 },
                },
            };
            using (var context = container.Resolve<IBureauDbContext>())
            {
                context.DigitalSignatureCaseFiles.Add(caseFile);
                context.SaveChanges();
            }

            var task = new DownloadAllPenneoDocumentsTask(configurator);
            // The task has to write DocumentFk onto the in-memory document as well as onto the
            // stored row, and both are checked.
            task.Do(caseFile, clientId, clientId);

            var documentFk = caseFile.DigitalSignatureDocuments.Single().DocumentFk;
            Assert.True(documentFk.HasValue);
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var document = context.Documents.Single(d => d.Id == documentFk.Value);
                var folder = context.DocumentNodes.Single(n => n.Id == document.DocumentNodeFk);
                Assert.Equal(SystemManager.PenneoFolderName, folder.NodeName);
                Assert.Equal("report.pdf", document.FileName);
                Assert.Equal(documentFk, context.DigitalSignatureDocuments.Single(d => d.CaseFileFk == caseFile.Id).DocumentFk);
                // The file lands under the document manager root, in the folder's relative path.
                // It is deleted so that a later run does not find it there.
                var saved = Path.Combine(SystemManager.RootFolderPathForDocumentManager, folder.Path, "report.pdf");
                Assert.Equal(new byte[] { 7, 8, 9 }, File.ReadAllBytes(saved));
                File.Delete(saved);
            }
            Assert.Equal(new[] { ResourcesDigitalSignature.Penneo_Documents_Downloaded }, _shown.Messages);

            // After the first download, a second run only reports that the files were already
            // downloaded. The single documentFiles call shows that nothing was fetched again.
            task.Do(caseFile, clientId, clientId);
            Assert.Equal(ResourcesDigitalSignature.Penneo_Documents_Already_Downloaded, _shown.Messages.Last());
            Assert.Single(_server.Calls("documentFiles"));
        }

        /// <summary>Keeps the messages the task shows instead of opening a window.</summary>
        private sealed class RecordingOkBox : DialogProvider.MessageBox.MessageBox_Ok
        {
            public readonly List<string> Messages = new List<string>();

            public override void Show(string message, string title = null, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None, bool isMessageMultiLine = false)
            {
                Messages.Add(message);
            }
        }
    }
}
