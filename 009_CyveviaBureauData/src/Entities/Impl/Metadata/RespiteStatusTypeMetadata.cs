/*
 * Holds the member names of a respite status type entity as constants and builds a fresh
 * PropertyPath from a plain name on each getter read.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class RespiteStatusTypeMetadata
    {        
		public const string OnInit = "OnInit";

        public const string _id = "_id";
        public const string Id = "Id";

        public const string _name = "_name";
        public const string Name = "Name";

        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";

        /// <summary>
        /// RespiteRequest is singular here and has no twin. RespiteRequestPath, which qualifies it
        /// with the class name, wraps it.
        /// </summary>
        public const string RespiteRequest = "RespiteRequest";
        
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath NamePath {
			get { return new PropertyPath( Name );}
		}

		public static PropertyPath ConcurrencyTrackingPath {
			get { return new PropertyPath( ConcurrencyTracking );}
		}

		public static PropertyPath RespiteRequestPath { 
			get { return new PropertyPath( RespiteStatusTypeMetadata.RespiteRequest ); } 
		}
    }
}
