/*
 * Holds one agreement row for display. It pairs the ClientAgreement entity with ready-made texts,
 * the agreement type id and a flag telling whether a document is attached. It contains no logic.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Model.Impl
{
    public class ClientAgreementModel
    {
        public ClientAgreement ClientAgreement { get; set; }
        public string AgreementTypeName { get; set; }
        public string AgreementName { get; set; }
        public string AdminName { get; set; }
        public string DocumentName { get; set; }
        public bool IsDocumentAttached { get; set; }
        public int AgreementTypeId { get; set; }        
    }
}
