/*
 * Names system check view model members as string constants: a private field, the Tasks collection
 * with a PropertyPath getter built fresh per call, a method and three handlers.
 */
namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.Metadata {
    using System.Windows;

    public static class SystemCheckVMMetadata {
        // @note: prefix a-priori names private fields;

        // references to other ViewModels
        public const string setupConfigurator = "setupConfigurator";
        public const string Tasks = "Tasks";
        public static PropertyPath TasksPath { get { return new PropertyPath(Tasks); } }

        // methods
        public const string NewDelegateHCT = "NewDelegateHCT";

        // Events / delegates
        public const string RunTasks = "RunTasks";
        /// <summary>
        /// These two names and RunTasks also appear in ISystemCheckVMMetadata with the same values.
        /// </summary>
        public const string AreAllTasksOk = "AreAllTasksOk";
        public const string GetErrorMessages = "GetErrorMessages";
    }
}
