/*
 * Holds member names for the menu buttons view model: lowercase field names, capitalized
 * visibility property names, three state-handling names and four window commands. PropertyPath
 * getters exist only for the two visibility properties and the four commands; the state names and
 * field names are plain strings.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels.Impl.Metadata
{
    using System.Diagnostics.CodeAnalysis;

    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation")]
    public static class ApplicationMenuButtonsViewModelMetadata
    {
        /// <summary>
        /// Lowercase and capitalized pairs such as maximizeButtonVisibility and
        /// MaximizeButtonVisibility are distinct strings under ordinal comparison, so the right one
        /// must be picked for the member being named.
        /// </summary>
        public const string mainWindow = "mainWindow";
        public const string maximizeButtonVisibility = "maximizeButtonVisibility";
        public const string restoreButtonVisibility = "restoreButtonVisibility";

        public const string RestoreButtonVisibility = "RestoreButtonVisibility";
        public const string MaximizeButtonVisibility = "MaximizeButtonVisibility";

        public const string SetState = "SetState";
        public const string FilterButtonsOnState = "FilterButtonsOnState";
        public const string StateChanged = "StateChanged";

        /// <summary>
        /// These command names match those in IApplicationMenuButtonsViewModelMetadata letter for
        /// letter.
        /// </summary>
        public const string CloseAppCommand = "CloseAppCommand";
        public const string MaximizeAppCommand = "MaximizeAppCommand";
        public const string MinimizeAppCommand = "MinimizeAppCommand";
        public const string RestoreAppCommand = "RestoreAppCommand";

        /// <summary>
        /// Each path getter builds a fresh PropertyPath from its constant on every access.
        /// </summary>
        public static PropertyPath RestoreButtonVisibilityPath { get { return new PropertyPath(RestoreButtonVisibility); } }

        public static PropertyPath MaximizeButtonVisibilityPath { get { return new PropertyPath(MaximizeButtonVisibility); } }

        public static PropertyPath CloseAppCommandPath { get { return new PropertyPath(CloseAppCommand); } }

        public static PropertyPath MaximizeAppCommandPath { get { return new PropertyPath(MaximizeAppCommand); } }

        public static PropertyPath MinimizeAppCommandPath { get { return new PropertyPath(MinimizeAppCommand); } }

        public static PropertyPath RestoreAppCommandPath { get { return new PropertyPath(RestoreAppCommand); } }
    }
}
