/*
 * Names IMemberDataFacade's property and methods as strings. Only ClientDataFacade, the one
 * property declared there, also gets a PropertyPath; the other three names refer to methods.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata {
    using System.Windows;

    public static class IMemberDataFacadeMetadata {
        public const string ClientDataFacade = "ClientDataFacade";
        public const string SaveMember = "SaveMember";
        public const string CreateMember = "CreateMember";
        public const string GetMemberClients = "GetMemberClients";

        public static PropertyPath ClientDataFacadePath {
            get { return new PropertyPath( ClientDataFacade ); }
        }
    }
}
