/*
 * Holds the member names of a tax year entity as constants and builds a fresh WPF PropertyPath
 * from a plain name on each getter call.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class TaxYearMetadata
    {        
		public const string OnInit = "OnInit";

        public const string _id = "_id";
        public const string Id = "Id";

        public const string _year = "_year";
        public const string Year = "Year";

        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";


        /// <summary>
        /// RespiteRequests is plural and RespiteDeliveryPlan is singular, and neither has a twin.
        /// Each has a getter: one uses the bare name and the other the class-qualified name, with
        /// the same result.
        /// </summary>
        public const string RespiteRequests = "RespiteRequests";

        public const string RespiteDeliveryPlan = "RespiteDeliveryPlan";
        
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath YearPath {
			get { return new PropertyPath( Year );}
		}

		public static PropertyPath ConcurrencyTrackingPath {
			get { return new PropertyPath( ConcurrencyTracking );}
		}

		public static PropertyPath RespiteRequestsPath { 
			get { return new PropertyPath( RespiteRequests ); } 
		}

		public static PropertyPath RespiteDeliveryPlanPath { 
			get { return new PropertyPath( TaxYearMetadata.RespiteDeliveryPlan ); } 
		}
    }
}
