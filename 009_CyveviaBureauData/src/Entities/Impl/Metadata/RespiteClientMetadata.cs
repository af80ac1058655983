/*
 * Collects the member names of a respite client entity as string constants, with RespiteRequestFk
 * and ClientFk members alongside the Client and RespiteRequest ones. A WPF PropertyPath is created
 * from a plain name each time a Path getter is read, with nothing cached.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class RespiteClientMetadata
    {        
        public const string _id = "_id";
        public const string Id = "Id";
        
        public const string _respiteRequestFk = "_respiteRequestFk";
        public const string RespiteRequestFk = "RespiteRequestFk";
        
        public const string _clientFk = "_clientFk";
        public const string ClientFk = "ClientFk";
        
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        
        /// <summary>
        /// Client and RespiteRequest have no underscore twins and are kept apart from ClientFk and
        /// RespiteRequestFk. Each has its own path getter at the end of the class.
        /// </summary>
        public const string Client = "Client";
        
        public const string RespiteRequest = "RespiteRequest";

		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public static PropertyPath RespiteRequestFkPath
		{
			get { return new PropertyPath(RespiteRequestFk); }
		}

		public static PropertyPath ClientFkPath
		{
			get { return new PropertyPath(ClientFk); }
		}

		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(ConcurrencyTracking); }
		}

		public static PropertyPath ClientPath { 
			get { return new PropertyPath( RespiteClientMetadata.Client ); } 
		}

		public static PropertyPath RespiteRequestPath { 
			get { return new PropertyPath( RespiteClientMetadata.RespiteRequest ); } 
		}
    }
}
