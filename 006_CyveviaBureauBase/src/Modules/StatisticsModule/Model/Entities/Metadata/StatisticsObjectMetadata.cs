/*
 * Holds the property names of a statistics object as string constants. Each Path getter wraps one
 * of them in a new PropertyPath on every read, for use in WPF bindings without string literals.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.Model.Entities.Metadata
{
    public static class StatisticsObjectMetadata 
    {
        /// <summary>
        /// Each value equals its own constant name. If a bound property is renamed, this value must
        /// change too, or bindings built from it find nothing and raise no exception.
        /// </summary>
        public const string Id = "Id";
        public const string ColumnName = "ColumnName";
        public const string IsCheckPoint = "IsCheckPoint";
        public const string ClientIdsClosed = "ClientIdsClosed";
        public const string ClientIdsOpen = "ClientIdsOpen";
        public const string ClientIdsNa = "ClientIdsNa";

        /// <summary>
        /// No getter caches its PropertyPath; two reads give two distinct objects holding the same
        /// path.
        /// </summary>
        public static PropertyPath IdPath
        {
            get { return new PropertyPath(Id); }
        }
        
        public static PropertyPath ColumnNamePath
        {
            get { return new PropertyPath(ColumnName); }
        }
        
        public static PropertyPath IsCheckPointPath
        {
            get { return new PropertyPath(IsCheckPoint); }
        }
        
        public static PropertyPath ClientIdsClosedPath
        {
            get { return new PropertyPath(ClientIdsClosed); }
        }
        
        public static PropertyPath ClientIdsOpenPath
        {
            get { return new PropertyPath(ClientIdsOpen); }
        }
        
        public static PropertyPath ClientIdsNaPath
        {
            get { return new PropertyPath(ClientIdsNa); }
        }
    }
}
