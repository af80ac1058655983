/*
 * Provides the two administrator identifier names of the inter-process data model as constants
 * equal to their identifiers, each paired with a PropertyPath getter that builds a new path on
 * every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.InterProcessCommunication.Models.Metadata
{
    public static class InterProcessDataMetadata
    {
        public const string ActiveAdministratorId = "ActiveAdministratorId";
        public const string ActiveAdministratorOfficeId = "ActiveAdministratorOfficeId";
   
        public static PropertyPath ActiveAdministratorIdPath { get { return new PropertyPath(ActiveAdministratorId); } }
        public static PropertyPath ActiveAdministratorOfficeIdPath { get { return new PropertyPath(ActiveAdministratorOfficeId); } }
    }
}
