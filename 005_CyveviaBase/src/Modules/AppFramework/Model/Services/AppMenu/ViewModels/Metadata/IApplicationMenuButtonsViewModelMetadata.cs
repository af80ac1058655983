/*
 * Holds six member names of the menu buttons view model, two visibility properties and four window
 * commands, as constants, each paired with a PropertyPath getter. The strings equal the
 * capitalized constants of ApplicationMenuButtonsViewModelMetadata, so both classes yield the same
 * paths.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels.Metadata
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation"),
    SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1648:InheritDocMustBeUsedWithInheritingClass", Justification = "Portable Library Relaxation")]
    public static class IApplicationMenuButtonsViewModelMetadata
    {
        /// <summary>
        /// Values are copied inline into callers at compile time; a changed value needs dependent
        /// assemblies rebuilt to take effect there.
        /// </summary>
        public const string RestoreButtonVisibility = "RestoreButtonVisibility";
        public const string MaximizeButtonVisibility = "MaximizeButtonVisibility";
        public const string CloseAppCommand = "CloseAppCommand";
        public const string MaximizeAppCommand = "MaximizeAppCommand";
        public const string MinimizeAppCommand = "MinimizeAppCommand";
        public const string RestoreAppCommand = "RestoreAppCommand";

        /// <summary>
        /// A fresh PropertyPath per read; as a single identifier it resolves to the property of
        /// that name on the binding source.
        /// </summary>
        public static PropertyPath RestoreButtonVisibilityPath { get { return new PropertyPath(RestoreButtonVisibility); } }

        public static PropertyPath MaximizeButtonVisibilityPath { get { return new PropertyPath(MaximizeButtonVisibility); } }

        public static PropertyPath CloseAppCommandPath { get { return new PropertyPath(CloseAppCommand); } }

        public static PropertyPath MaximizeAppCommandPath { get { return new PropertyPath(MaximizeAppCommand); } }

        public static PropertyPath MinimizeAppCommandPath { get { return new PropertyPath(MinimizeAppCommand); } }

        public static PropertyPath RestoreAppCommandPath { get { return new PropertyPath(RestoreAppCommand); } }
    }
}
