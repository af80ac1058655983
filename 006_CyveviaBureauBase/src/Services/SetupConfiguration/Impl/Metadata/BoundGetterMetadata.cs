/*
 * Names the func field, the Value property and a notify method of the bound getter; only Value
 * gets a PropertyPath, built fresh per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl.Metadata
{
    public static class BoundGetterMetadata
    {
        public const string func = "func";
        public const string Value = "Value";
        public const string RaisePropertyChangedForValue = "RaisePropertyChangedForValue";
    
        public static PropertyPath ValuePath { get { return new PropertyPath(Value); } }
    }
}
