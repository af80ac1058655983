/*
 * Holds two classes of string constants naming the public members of a health check item view
 * model and of a system check view model. Each getter ending in Path wraps its constant in a new
 * PropertyPath on every call. The values match those of the same names in the implementation
 * metadata classes, but nothing links them, so each copy has to be kept in step by hand.
 */
namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Metadata {
    using System.Windows;

    public static class IHealthCheckItemVMMetadata {
        // binding values
        public const string WasSuccessfulB = "WasSuccessfulB";
        /// <summary>
        /// Each Path getter here wraps the constant just above it, for example WasSuccessfulBPath
        /// over "WasSuccessfulB".
        /// </summary>
        public static PropertyPath WasSuccessfulBPath { get { return new PropertyPath(WasSuccessfulB); } }
        public const string DescriptionB = "DescriptionB";
        public static PropertyPath DescriptionBPath { get { return new PropertyPath(DescriptionB); } }
        public const string ErrorMessageB = "ErrorMessageB";
        public static PropertyPath ErrorMessageBPath { get { return new PropertyPath(ErrorMessageB); } }
        public const string DisplayHelpIconB = "DisplayHelpIconB";
        public static PropertyPath DisplayHelpIconBPath { get { return new PropertyPath(DisplayHelpIconB); } }

        // commands
        public const string RunDelegate = "RunDelegate";
        public static PropertyPath RunDelegatePath { get { return new PropertyPath(RunDelegate); } }

        // events / delegates
        public const string Run = "Run";
        public const string DocumentationPath = "DocumentationPath";
        public static PropertyPath DocumentationPathPath { get { return new PropertyPath(DocumentationPath); } }
    }

    /// <summary>
    /// Public-member names of the system check view model; only Tasks has a PropertyPath getter.
    /// </summary>
    public static class ISystemCheckVMMetadata {
        // binding values
        public const string Tasks = "Tasks";
        public static PropertyPath TasksPath { get { return new PropertyPath(Tasks); } }

        // events / delegates
        public const string AreAllTasksOk = "AreAllTasksOk";
        public const string GetErrorMessages = "GetErrorMessages";
        public const string RunTasks = "RunTasks";
    }
}
