/*
 * Holds text names as constants, each equal to its own identifier. It builds WPF PropertyPath
 * objects from two of them, making a new one on every read.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Classes.Metadata {
    using System.Windows;
    
    
    public static class LMetadata {
        
        /// <summary>
        /// log and Log differ only in case, and so do their values. Any case-sensitive lookup
        /// treats them as two different names.
        /// </summary>
        public const string log = "log";
        
        public const string Log = "Log";
        
        public const string LogFolderPath = "LogFolderPath";
        
        public const string LogText = "LogText";
        
        public const string LogMeEnd = "LogMeEnd";
        
        public const string LogMe = "LogMe";
        
        public const string PrintLog = "PrintLog";
        
        public const string GetCallerName = "GetCallerName";
        
        public const string GetComment = "GetComment";
        
        public const string Print = "Print";
        
        /// <summary>
        /// Built from Log rather than log, so this path names the capitalised member.
        /// </summary>
        public static System.Windows.PropertyPath LogPath {
            get {
                return new System.Windows.PropertyPath(Log);
            }
        }
        
        /// <summary>
        /// The double Path in the name is the LogFolderPath constant followed by the Path suffix
        /// used for these getters.
        /// </summary>
        public static System.Windows.PropertyPath LogFolderPathPath {
            get {
                return new System.Windows.PropertyPath(LogFolderPath);
            }
        }
    }
}
