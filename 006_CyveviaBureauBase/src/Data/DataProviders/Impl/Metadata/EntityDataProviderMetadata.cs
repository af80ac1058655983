/*
 * Names the _items and _refreshCommand fields and the Items and Refresh members as strings; only
 * Items has a PropertyPath, rebuilt on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Data.DataProviders.Impl.Metadata
{
    public static class EntityDataProviderMetadata
    {
        public const string _items = "_items";
        public const string _refreshCommand = "_refreshCommand";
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
