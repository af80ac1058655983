namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services.Metadata
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation"),
    SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1648:InheritDocMustBeUsedWithInheritingClass", Justification = "Portable Library Relaxation")]
    public static class IButtonsLibraryServiceMetadata
    {
        /// <summary>
        /// RegisterEntryPoint names a method, so only Library has a path.
        /// </summary>
        public const string Library = "Library";
        public const string RegisterEntryPoint = "RegisterEntryPoint";

        /// <summary>
        /// This must equal the Library entry in ButtonsLibraryServiceMetadata.
        /// </summary>
        public static PropertyPath LibraryPath { get { return new PropertyPath(Library); } }
    }
}
