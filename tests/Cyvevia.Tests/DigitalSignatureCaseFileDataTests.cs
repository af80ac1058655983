using System;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The signing cases stored for a client through the digital-signature data facade, on the bureau
    /// database (SQL Server stand-in).
    /// </summary>
    [Collection("BureauDb")]
    public class DigitalSignatureCaseFileDataTests
    {
        [Fact]
        public void A_case_file_with_a_bureau_signer_and_an_external_signer_is_stored_read_back_and_deleted()
        {
            // The decorated container supplies the bureau database context, and the facade reads
            // its configuration through the same container.
            var container = UnityForData.Mgr.GetDecoratedContainer();
            var facade = new DigitalSignatureDataFacade(new SetupConfigurator(container));
            int personId;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // Exactly one person with the signature ADM must exist, or Single throws. That
                // person is the client, the creator and the bureau signer.
                personId = context.People.Where(p => p.Signature == "ADM").Select(p => p.Id).Single();
            }

            // One signer has a PersonFk and the other has a null PersonFk and an e-mail, so the
            // read-back covers both kinds of signer.
            var caseFile = new DigitalSignatureCaseFile
            {
                ClientFk = personId,
                Title = "Årsrapport",
                StatusFk = 1,
                DigitalSignatureDocuments = new ObservableCollection<DigitalSignatureDocument>
                {
                    new DigitalSignatureDocument { Name = "report", CreatedOn = DateTime.Now, StatusFk = 1 },
                },
                DigitalSignatureSigners = new ObservableCollection<DigitalSignatureSigner>
                {
                    new DigitalSignatureSigner { PersonFk = personId, OfficialTypeFk = 1, Name = "System;Administrator" },
                    new DigitalSignatureSigner { PersonFk = null, Name = "Ekstern;Underskriver", Email = "ext@client.example" },
                },
            };
            facade.SaveNewCaseFile(caseFile, personId);

            // This lookup depends on SaveNewCaseFile filling in caseFile.Id.
            var stored = facade.GetClientCaseFiles(personId).Single(x => x.Id == caseFile.Id);
            Assert.Equal(personId, stored.CreatedBy);
            Assert.Equal("report", stored.DigitalSignatureDocuments.Single().Name);
            // The expected order assumes that signer ids follow the order of the collection.
            Assert.Equal(new int?[] { personId, null }, stored.DigitalSignatureSigners.OrderBy(s => s.Id).Select(s => s.PersonFk));

            facade.UpdateCaseFileStatus(caseFile.Id, 2, personId);
            Assert.Equal(2, facade.GetClientCaseFiles(personId).Single(x => x.Id == caseFile.Id).StatusFk);

            // Deleting the case leaves the shared database as it was before the test.
            facade.DeleteCaseFile(stored);
            Assert.DoesNotContain(facade.GetClientCaseFiles(personId), x => x.Id == caseFile.Id);
        }
    }
}
