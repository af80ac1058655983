/*
 * Three string constants whose values copy their identifiers exactly, so a rename must change both
 * the identifier and the literal.
 */
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.SearchForDocumentsModule.Setup.Metadata
{
    public static class ConstantsForSearchForDocumentsModuleMetadata
    {
        public const string Name = "Name";
        public const string AuthSearchForDocuments = "AuthSearchForDocuments";
        public const string SearchForDocumentsListView = "SearchForDocumentsListView";
    }
}
