/*
 * Builds help-document locations by appending a fixed PDF file name to a root read from the
 * application resources, with one method per help topic.
 */
using Cyvevia.Bureau.Data.Properties;

namespace Cyvevia.Bureau.Data.Services
{
    public static class HelpFileService
    {
        /// <summary>
        /// Read once when the class is first used, so a later change to the resource value doesn't
        /// reach this field.
        /// </summary>
        private static readonly string rootFolderForHelpFiles = ResourceBureauData.Application_Help_Url;

        public static string RootFolderForHelpFiles => rootFolderForHelpFiles;

        public static string GetDocumentationUrl(string fileName)
        {
            // A null or empty name gives null rather than the bare root.
            if (string.IsNullOrEmpty(fileName)) return null;
            // Plain concatenation with no separator or escaping, so the root must already end with
            // a separator; a root R/ and the name a.pdf give R/a.pdf.
            return $"{RootFolderForHelpFiles}{fileName}";
        }

        public static string BureauDatabaseAccessFileName()
        {
            return GetDocumentationUrl("Byrå databas åtkomst.pdf");
        }

        public static string BureauDatabaseExists()
        {
            return GetDocumentationUrl("Byrå databas existerar redan lokalt.pdf");
        }

        public static string HealthReportInstallation()
        {
            return GetDocumentationUrl("Instruktionsbrev Hälsorapporten.pdf");
        }

        public static string Klientinstallation()
        {
            return GetDocumentationUrl("Att uppdatera och installera Klientdatabasen.pdf");
        }

        public static string DocumentRepositoryExists()
        {
            return GetDocumentationUrl("Klientarkiv existerar redan lokalt och på server.pdf");
        }

        public static string DocumentRepositoryExistsAccess()
        {
            return GetDocumentationUrl("Klientarkiv åtkomst.pdf");
        }

        public static string PathKlientDatabase()
        {
            return GetDocumentationUrl("Ta fram sökväg för Klientdatabasen.pdf");
        }
    }
}
