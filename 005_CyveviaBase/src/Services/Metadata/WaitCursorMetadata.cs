/*
 * Holds two member names as constants matching their identifiers and returns a new PropertyPath
 * for Instance on each read.
 */
namespace Cyvevia.Base.Services.Metadata
{
    using System.Windows;
    
    public static class WaitCursorMetadata
    {

        public const string Instance = "Instance";

        public const string Use = "Use";
        
        public static PropertyPath InstancePath
        {
            get
            {
                return new PropertyPath(Instance);
            }
        }
    }
}
