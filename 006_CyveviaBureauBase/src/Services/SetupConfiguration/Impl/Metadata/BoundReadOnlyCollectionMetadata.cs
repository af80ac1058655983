/*
 * Holds the storedValue and Value member names, matching the same-named constants in
 * BoundPropertyMetadata, plus a PropertyPath for Value that is built anew on each read.
 */
#pragma warning disable 1591

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl.Metadata
{
    using System.Windows;

    public static class BoundReadOnlyCollectionMetadata
    {
        public const string storedValue = "storedValue";
        public const string Value = "Value";

        public static PropertyPath ValuePath { get { return new PropertyPath(Value); } }
    }
}

#pragma warning restore 1591
