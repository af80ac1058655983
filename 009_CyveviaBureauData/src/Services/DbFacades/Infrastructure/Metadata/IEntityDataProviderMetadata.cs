/*
 * Two member names as constants equal to their identifiers, one paired with a PropertyPath rebuilt
 * on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IEntityDataProviderMetadata
    {
        public const string Items = "Items";
        public static PropertyPath ItemsPath {get{return new PropertyPath(Items);}}
        public const string Refresh = "Refresh";
    }
}
