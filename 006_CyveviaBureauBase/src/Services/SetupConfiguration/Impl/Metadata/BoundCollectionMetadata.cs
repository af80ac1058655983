/*
 * Names the stored field and the Value property of the bound collection; only Value has a
 * PropertyPath getter.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl.Metadata
{
    public static class BoundCollectionMetadata
    {
        public const string storedValue = "storedValue";
        public const string Value = "Value";
    
        public static PropertyPath ValuePath { get { return new PropertyPath(Value); } }
    }
}
