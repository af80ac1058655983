/*
 * Collects a delegate-based command's member names as constants for reflection and binding: its
 * requery property, its command methods, and its field names in two spellings. Const strings are
 * copied into calling assemblies at build time, so renaming a member means updating its string
 * here and rebuilding the callers.
 */
using System.Windows;

namespace Cyvevia.Base.Commands.Impl.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class DelegateCommandMetadata
    {
        public const string IsAutomaticRequeryDisabled = "IsAutomaticRequeryDisabled";

        public const string CanExecute = "CanExecute";
        public const string Execute = "Execute";
        public const string RaiseCanExecuteChanged = "RaiseCanExecuteChanged";
        public const string OnCanExecuteChanged = "OnCanExecuteChanged";
        /// <summary>
        /// These two use the interface-qualified, dotted spelling rather than the plain CanExecute
        /// and Execute names above.
        /// </summary>
        public const string ICommand_CanExecute = "ICommand.CanExecute";
        public const string ICommand_Execute = "ICommand.Execute";

        public const string canExecuteMethod = "canExecuteMethod";
        public const string executeMethod = "executeMethod";
        public const string canExecuteChangedHandlers = "canExecuteChangedHandlers";
        public const string isAutomaticRequeryDisabled = "isAutomaticRequeryDisabled";

        /// <summary>
        /// This group differs from the one above only by the leading underscore, so a lookup must
        /// use whichever spelling the target type actually declares.
        /// </summary>
        public const string _canExecuteMethod = "_canExecuteMethod";
        public const string _executeMethod = "_executeMethod";
        public const string _canExecuteChangedHandlers = "_canExecuteChangedHandlers";
        public const string _isAutomaticRequeryDisabled = "_isAutomaticRequeryDisabled";

        public static PropertyPath IsAutomaticRequeryDisabledPath { get { return new PropertyPath(IsAutomaticRequeryDisabled); } }
    }
}
