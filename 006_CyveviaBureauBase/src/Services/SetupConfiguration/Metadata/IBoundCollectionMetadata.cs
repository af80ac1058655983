/*
 * Gives the Value name of the bound collection interface as a constant and a PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Metadata
{
    public static class IBoundCollectionMetadata
    {
        public const string Value = "Value";
 
        public static PropertyPath ValuePath { get { return new PropertyPath(Value); } }
    }
}
