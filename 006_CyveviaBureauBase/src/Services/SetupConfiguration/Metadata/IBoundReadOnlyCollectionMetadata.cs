/*
 * Gives the Value name of the read-only bound collection interface as a constant and a
 * PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Metadata
{
    public static class IBoundReadOnlyCollectionMetadata
    {
        public const string Value = "Value";
    
        public static PropertyPath ValuePath { get { return new PropertyPath(Value); } }
    }
}
