using System.Linq;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services.SmartSignDocumentFactory.Impl;
using Wktaasc.Common.SmartSign.Model.v1.Enums;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The country catalogues of document types and signee groups the signing dialog offers.
    /// </summary>
    public class DigitalSignatureDocumentFactoryTests
    {
        [Fact]
        public void Danish_catalogue_places_each_signer_in_its_groups_order_as_signatory()
        {
            ISmartSignDocumentFactory factory = new DKSmartSignDocumentFactory();
            var types = factory.GetSmartSignDocumentTypes();

            Assert.Contains(types, t => t.DocumentType == DocumentType.BFAnnualReport);
            // Each document type may appear only once in the catalogue.
            Assert.Equal(types.Count, types.Select(t => t.DocumentType).Distinct().Count());
            foreach (var group in types.SelectMany(t => t.SigneeGroups))
            {
                // Every group must have one of the first three orders. Each place inside it
                // repeats its group's order and has the signatory role.
                Assert.Contains(group.Order, new[] { ParticipantDocumentOrder.First, ParticipantDocumentOrder.Second, ParticipantDocumentOrder.Third });
                Assert.All(group.ParticipantDocuments, p => Assert.Equal(group.Order, p.Order));
                Assert.All(group.ParticipantDocuments, p => Assert.Equal(ParticipantDocumentRole.Signatory, p.Role));
            }
            Assert.Equal("+45", factory.DefaultCountryCode);
        }
    }
}
