/*
 * Lists as strings the names of a data facade's fields, methods and properties; IsDisposed,
 * HasChanges and Context also have PropertyPath getters, each returning a new path per read.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Data.DbFacades.Impl.Metadata
{
    public static class BaseDataFacadeMetadata
    {
        public const string _context = "_context";
        public const string localConfigurator = "localConfigurator";
        public const string objectStateManagerService = "objectStateManagerService";
        /// <summary>
        /// isDisposed and IsDisposed differ only in case, and the path below uses the capitalised
        /// one; property names resolve case-sensitively, so the two constants are not
        /// interchangeable.
        /// </summary>
        public const string isDisposed = "isDisposed";
        public const string Save = "Save";
        public const string SaveChanges = "SaveChanges";
        public const string ReloadContext = "ReloadContext";
        public const string GetEntityProvider = "GetEntityProvider";
        public const string Refresh = "Refresh";
        public const string RevertAll = "RevertAll";
        public const string IsDisposed = "IsDisposed";
        public const string HasChanges = "HasChanges";
        public const string OperationCompleteExecute = "OperationCompleteExecute";
        public const string Context = "Context";
        public const string Dispose = "Dispose";
        
        public static PropertyPath IsDisposedPath
        {
            get
            {
                return new PropertyPath(IsDisposed);
            }
        }
        public static PropertyPath HasChangesPath
        {
            get
            {
                return new PropertyPath(HasChanges);
            }
        }
        public static PropertyPath ContextPath
        {
            get
            {
                return new PropertyPath(Context);
            }
        }
    }
}
