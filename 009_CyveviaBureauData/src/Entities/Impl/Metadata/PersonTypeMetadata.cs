/*
 * Gives the member names of a person type entity as constants and builds a PropertyPath from a
 * plain name on request. Each call creates a new object, and the class keeps no shared state.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class PersonTypeMetadata
    {        
		/// <summary>
		/// OnInit has no underscore twin and no path getter, so callers can use it only as a raw
		/// string.
		/// </summary>
		public const string OnInit = "OnInit";

        public const string _id = "_id";
        public const string Id = "Id";

        public const string _name = "_name";
        public const string Name = "Name";

        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";

        public const string _cultureName = "_cultureName";
        public const string CultureName = "CultureName";


        /// <summary>
        /// PersonTemplate is paired only with PersonTemplatePath; no Fk or underscore constant goes
        /// with it in this class.
        /// </summary>
        public const string PersonTemplate = "PersonTemplate";
        
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath NamePath {
			get { return new PropertyPath( Name );}
		}

		public static PropertyPath ConcurrencyTrackingPath {
			get { return new PropertyPath( ConcurrencyTracking );}
		}

		public static PropertyPath CultureNamePath {
			get { return new PropertyPath( CultureName );}
		}

		public static PropertyPath PersonTemplatePath { 
			get { return new PropertyPath( PersonTypeMetadata.PersonTemplate ); } 
		}
    }
}
