/*
 * Holds string constants for an async helper and, in a nested class, for an exclusive
 * synchronization context; only Dispatcher and InnerException also get a WPF PropertyPath getter,
 * and each builds a new path per read.
 */
namespace Cyvevia.Bureau.Data.Helpers.Metadata {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Threading;


    public static class AsyncHelperMetadata {
        public const string Dispatcher = "Dispatcher";
        public const string BeginInvoke = "BeginInvoke";
        public const string WaitWithNestedMessageLoop = "WaitWithNestedMessageLoop";
        public const string RunSync = "RunSync";
        public static System.Windows.PropertyPath DispatcherPath {
            get {
                return new System.Windows.PropertyPath(Dispatcher);
            }
        }

        /// <summary>
        /// These constants are reached through
        /// AsyncHelperMetadata.ExclusiveSynchronizationContextMetadata; names such as done, items
        /// and workItemsForWaiting keep their lower-case text exactly as written.
        /// </summary>
        public static class ExclusiveSynchronizationContextMetadata {
            public const string done = "done";
            public const string InnerException = "InnerException";
            public const string workItemsForWaiting = "workItemsForWaiting";
            public const string items = "items";
            public const string Send = "Send";
            public const string Post = "Post";
            public const string EndMessageLoop = "EndMessageLoop";
            public const string BeginMessageLoop = "BeginMessageLoop";
            public const string CreateCopy = "CreateCopy";
            public static System.Windows.PropertyPath InnerExceptionPath {
                get {
                    return new System.Windows.PropertyPath(InnerException);
                }
            }
        }
    }
}
