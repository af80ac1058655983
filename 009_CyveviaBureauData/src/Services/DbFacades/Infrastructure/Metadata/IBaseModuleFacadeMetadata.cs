/*
 * Names for the base module facade as constants that repeat their identifiers; IsDisposed,
 * HasChanges and Context also have PropertyPath getters that build a new path per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IBaseModuleFacadeMetadata
    {
        public const string Save = "Save";
        public const string ReloadContext = "ReloadContext";
        public const string GetEntityProvider = "GetEntityProvider";
        /// <summary>
        /// Same text as IEntityDataProviderMetadata.Refresh, so the two constants compare equal.
        /// </summary>
        public const string Refresh = "Refresh";
        public const string RevertAll = "RevertAll";
        public const string IsDisposed = "IsDisposed";
        public static PropertyPath IsDisposedPath {get{return new PropertyPath(IsDisposed);}}
        public const string HasChanges = "HasChanges";
        public static PropertyPath HasChangesPath {get{return new PropertyPath(HasChanges);}}
        public const string Context = "Context";
        public static PropertyPath ContextPath {get{return new PropertyPath(Context);}}
    }
}
