/*
 * Names the members of a region entity as constants and builds a new PropertyPath from a plain
 * name on every getter call.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class RegionMetadata
    {        
		public const string OnInit = "OnInit";
        
        public const string _id = "_id";
        public const string Id = "Id";
        
        public const string _name = "_name";
        public const string Name = "Name";
        
        /// <summary>
        /// Offices has no underscore twin, and only OfficesPath uses it.
        /// </summary>
        public const string Offices = "Offices";

		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public static PropertyPath NamePath
		{
			get { return new PropertyPath(Name); }
		}

		public static PropertyPath OfficesPath
		{
			get { return new PropertyPath(Offices); }
		}
    }
}
