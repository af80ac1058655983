/*
 * Holds the member names of a system part type entity as string constants and creates a new
 * PropertyPath around a plain name each time a getter is read.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class SystemPartTypeMetadata
    {        
		public const string OnInit = "OnInit";
        
        public const string _id = "_id";
        public const string Id = "Id";
        
        public const string _name = "_name";
        public const string Name = "Name";
        
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        
        /// <summary>
        /// ActionLog is the only reference name here and has no twin. ActionLogPath wraps it, while
        /// OnInit gets no getter.
        /// </summary>
        public const string ActionLog = "ActionLog";

		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public static PropertyPath NamePath
		{
			get { return new PropertyPath(Name); }
		}

		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(ConcurrencyTracking); }
		}

		public static PropertyPath ActionLogPath {
			get { return new PropertyPath( SystemPartTypeMetadata.ActionLog ); } 
		}
    }
}
