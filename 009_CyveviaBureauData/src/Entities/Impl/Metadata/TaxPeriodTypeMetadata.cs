/*
 * Lists the member names of a tax period type entity as constants and builds a new PropertyPath
 * around a plain name whenever a getter is read.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class TaxPeriodTypeMetadata
    {        
		public const string OnInit = "OnInit";

        public const string _id = "_id";
        public const string Id = "Id";

        public const string _name = "_name";
        public const string Name = "Name";

        public const string _period = "_period";
        public const string Period = "Period";

        public const string _description = "_description";
        public const string Description = "Description";


        /// <summary>
        /// Person has no twin and is the only reference name here. PersonPath wraps it, while
        /// OnInit above has no getter.
        /// </summary>
        public const string Person = "Person";
        
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath NamePath {
			get { return new PropertyPath( Name );}
		}

		public static PropertyPath PeriodPath {
			get { return new PropertyPath( Period );}
		}

		public static PropertyPath DescriptionPath {
			get { return new PropertyPath( Description );}
		}

		public static PropertyPath PersonPath { 
			get { return new PropertyPath( TaxPeriodTypeMetadata.Person ); } 
		}
    }
}
