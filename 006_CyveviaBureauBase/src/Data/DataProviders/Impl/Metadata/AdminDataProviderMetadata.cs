/*
 * Names the adminDbFacade and configurator fields and the Items and Refresh members as strings;
 * Items alone gets a PropertyPath, made fresh each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Data.DataProviders.Impl.Metadata
{
    public static class AdminDataProviderMetadata
    {
        public const string adminDbFacade = "adminDbFacade";
        public const string configurator = "configurator";
        public const string Items = "Items";
        public const string Refresh = "Refresh";
        
        public static PropertyPath ItemsPath
        {
            get
            {
                return new PropertyPath(Items);
            }
        }
    }
}
