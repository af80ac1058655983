/*
 * Holds the Value and RaisePropertyChangedForValue member names as strings equal to their
 * identifiers. Only Value gets a PropertyPath, created on every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl.Metadata
{
    using System.Windows;

    public static class IBoundGetterMetadata
    {
        public const string Value = "Value";
        public const string RaisePropertyChangedForValue = "RaisePropertyChangedForValue";

        public static PropertyPath ValuePath { get { return new PropertyPath(Value); } }
    }
}
#pragma warning restore 1591
