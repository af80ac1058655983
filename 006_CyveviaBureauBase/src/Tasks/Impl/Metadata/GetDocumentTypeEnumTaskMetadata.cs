namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds two string constants, FinancialStatement and Document, each value equal to its name.
    /// </summary>
    public static class GetDocumentTypeEnumTaskMetadata
    {
        public const string FinancialStatement = "FinancialStatement";
        public const string Document = "Document";
    }
}
