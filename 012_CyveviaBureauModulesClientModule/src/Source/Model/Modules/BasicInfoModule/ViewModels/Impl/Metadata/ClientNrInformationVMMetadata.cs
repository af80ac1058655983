/*
 * Holds name strings for a client number information view model, each equal to its own identifier.
 * BureauInformation, SetClientIdCommand, Client, CanBeClosed, PerformOnClose and ReturnedOnClose
 * also get a PropertyPath built fresh on each read, while dataFacade, configurator, client,
 * CanSetClientId, SetClientId and ExtractNumbers remain plain constants.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl.Metadata {
    
    public static class ClientNrInformationVMMetadata {
        
        public const string dataFacade = "dataFacade";
        
        public const string configurator = "configurator";
        
        public const string BureauInformation = "BureauInformation";
        
        public const string SetClientIdCommand = "SetClientIdCommand";
        
        /// <summary>
        /// client and Client are two constants whose texts differ only in the case of the first
        /// letter; only Client has a path, so choosing the wrong one names a different member.
        /// </summary>
        public const string client = "client";
        
        public const string Client = "Client";
        
        public const string CanSetClientId = "CanSetClientId";
        
        public const string SetClientId = "SetClientId";
        
        public const string ExtractNumbers = "ExtractNumbers";
        
        public const string CanBeClosed = "CanBeClosed";
        
        public const string PerformOnClose = "PerformOnClose";
        
        public const string ReturnedOnClose = "ReturnedOnClose";
        
        public static System.Windows.PropertyPath BureauInformationPath {
            get {
                return new System.Windows.PropertyPath(BureauInformation);
            }
        }
        
        public static System.Windows.PropertyPath SetClientIdCommandPath {
            get {
                return new System.Windows.PropertyPath(SetClientIdCommand);
            }
        }

        public static System.Windows.PropertyPath ClientPath {
            get {
                return new System.Windows.PropertyPath(Client);
            }
        }
        
        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose each get a path, so all three names can
        /// be bound as properties from XAML.
        /// </summary>
        public static System.Windows.PropertyPath CanBeClosedPath {
            get {
                return new System.Windows.PropertyPath(CanBeClosed);
            }
        }

        public static System.Windows.PropertyPath PerformOnClosePath {
            get {
                return new System.Windows.PropertyPath(PerformOnClose);
            }
        }
        
        public static System.Windows.PropertyPath ReturnedOnClosePath {
            get {
                return new System.Windows.PropertyPath(ReturnedOnClose);
            }
        }
    }
}
#pragma warning restore 1591
