using System;
using System.Linq;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The material tab of the client card lists the client's material files from the bureau
    /// database (SQL Server stand-in) and counts those not yet returned per material type.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleMaterialTabTests
    {
        /// <summary>
        /// Setting the tab's client (resolved as UnityForClient registers it) lists its received and
        /// returned files, newest first, and counts only the files not returned per type, by type name; hiding
        /// the returned files leaves the others.
        /// </summary>
        [Fact]
        public void SettingTheClientListsItsMaterialFilesAndCountsThoseNotReturnedPerType()
        {
            if (WaitCursor.Instance == null)
                WaitCursor.Instance = new Mock<IProgressTrackerService>().Object;
            var root = UnityForData.Mgr.GetDecoratedContainer();
            Person client;
            string books = "Pärmar " + Guid.NewGuid().ToString("N"), receipts = "Kvitton " + Guid.NewGuid().ToString("N");
            using (var context = root.Resolve<IBureauDbContext>())
            {
                client = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, FirstName = "Material", LastName = "Client" };
                context.People.Add(client);
                // Material types are reference rows with keys of their own.
                var lastTypeId = context.EdbMaterialTypes.Select(x => (int?)x.Id).Max() ?? 0;
                var booksType = new MaterialType { Id = lastTypeId + 1, Name = books, CultureName = "sv-SE" };
                var receiptsType = new MaterialType { Id = lastTypeId + 2, Name = receipts, CultureName = "sv-SE" };
                context.EdbMaterialTypes.Add(booksType);
                context.EdbMaterialTypes.Add(receiptsType);
                context.SaveChanges();
                context.MaterialFiles.Add(new MaterialFile { ClientFk = client.Id, MaterialType = booksType, Description = "Huvudbok 2025", ReceivedDate = new DateTime(2026, 3, 2) });
                context.MaterialFiles.Add(new MaterialFile { ClientFk = client.Id, MaterialType = booksType, Description = "Huvudbok 2024", ReceivedDate = new DateTime(2025, 3, 1), IsReturned = true, ReturnedDate = new DateTime(2025, 6, 1) });
                context.MaterialFiles.Add(new MaterialFile { ClientFk = client.Id, MaterialType = receiptsType, Description = "Kvitton 2025", ReceivedDate = new DateTime(2026, 2, 1) });
                context.SaveChanges();
            }
            var container = root.CreateChildContainer();
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            container.RegisterType<IClientMaterialFileTabVM, ClientMaterialFileTabVM>();
            var tab = (ClientMaterialFileTabVM)container.Resolve<IClientMaterialFileTabVM>();

            tab.Subject = client;

            Assert.Equal(new[] { "Huvudbok 2025", "Kvitton 2025", "Huvudbok 2024" }, tab.MaterialFilesB.Value.Select(x => x.MaterialFile.Description));
            Assert.Equal(new[] { false, false, true }, tab.MaterialFilesB.Value.Select(x => x.MaterialFile.IsReturned));
            Assert.Equal(new[] { receipts + ":1", books + ":1" }, tab.NrOfMaterialsNotReturnedPerType.Select(x => x.MaterialType + ":" + x.NrOfMaterials));

            tab.DontShowReturnedMaterialFilesB = true;

            Assert.Equal(new[] { "Huvudbok 2025", "Kvitton 2025" }, tab.MaterialFilesB.Value.Select(x => x.MaterialFile.Description));
        }
    }
}
