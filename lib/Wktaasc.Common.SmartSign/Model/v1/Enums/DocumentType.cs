namespace Wktaasc.Common.SmartSign.Model.v1.Enums
{
    /// <summary>
    /// The kinds of document the service sets up signee groups for (Danish, Norwegian and Swedish kinds).
    /// </summary>
    public enum DocumentType
    {
        Unknown,
        Other,
        Contract,
        Minutes,
        Acountstatement,
        Annualrecord,
        Annualreport,
        Auditorreport,
        Engagementletter,
        Generalassemblyminutes,
        Internalaccount,
        Taxreport,
        BFAccountDeclaration,
        BFAnnualReport,
        BFDividendDeclaration,
        BFInternalAccounting,
        BFMinutes,
        BFReviewBill,
        BFSignAccessionProtocol,
        BFSignAccountDeclaration,
        BFSignAgreementLetter,
        BFSignContract,
        BFSignCoverLetter,
        BFSignEngagement,
        BFSignPersonalTax,
        BFSignReferat,
        BFSignSimpleAnnualReport,
        BFSignTemplate,
        BFSignValuationReport,
        BFSpecificationBook,
        BFTaxReturn,
        AttestBokslut,
        KontrolBokslut,
        Bolagsstämmoprotokoll,
        Revisionsberättelse,
        CustomerUppdragsbrevVidRedovisningsUppdrag,
        CustomerUppdragsbrevVidRevisionsUppdrag,
    }

    /// <summary>
    /// A document type as the Danish service takes it when a signing flow is created.
    /// </summary>
    public struct DkDocumentType
    {
        public static readonly DkDocumentType MEMQ2 = new DkDocumentType("MEMQ2");

        private DkDocumentType(string value) { Value = value; }

        /// <summary>
        /// The name sent to the service.
        /// </summary>
        public string Value { get; }

        public static implicit operator DkDocumentType(DocumentType type) => new DkDocumentType(Model.WireEnumConverter.ToWire(type));

        public override string ToString() => Value;
    }

    /// <summary>
    /// A document type as the Norwegian service takes it when a signing flow is created.
    /// </summary>
    public struct NoDocumentType
    {
        private NoDocumentType(string value) { Value = value; }

        public string Value { get; }

        public static implicit operator NoDocumentType(DocumentType type) => new NoDocumentType(Model.WireEnumConverter.ToWire(type));

        public override string ToString() => Value;
    }

    /// <summary>
    /// A document type as the Swedish service takes it when a signing flow is created.
    /// </summary>
    public struct SeDocumentType
    {
        private SeDocumentType(string value) { Value = value; }

        public string Value { get; }

        public static implicit operator SeDocumentType(DocumentType type) => new SeDocumentType(Model.WireEnumConverter.ToWire(type));

        public override string ToString() => Value;
    }
}
