/*
 * Names the members of a respite request entity as string constants and builds a WPF PropertyPath
 * from a plain name each time a Path getter is read. Scalar and Fk members come as underscore and
 * plain pairs. The reference members that follow (BureauInformation, RespiteRequestByAdmin,
 * Clients, RespiteRequestStatus, RespiteType and TaxYear) have only a plain name. The getters are
 * independent, hold no state and can be called in any order.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class RespiteRequestMetadata
    {        
		/// <summary>
		/// OnInit has no twin and no getter, so callers get it only as a raw string.
		/// </summary>
		public const string OnInit = "OnInit";

        public const string _id = "_id";
        public const string Id = "Id";

        /// <summary>
        /// Each Fk constant here (BureauInformationFk, RespiteRequestByAdminFk,
        /// RespiteRequestStatusFk, RespiteTypeFk and TaxYearFk) has a reference name with the same
        /// stem further down. Both the Fk name and the reference name get their own getter.
        /// </summary>
        public const string _bureauInformationFk = "_bureauInformationFk";
        public const string BureauInformationFk = "BureauInformationFk";

        public const string _respiteRequestDate = "_respiteRequestDate";
        public const string RespiteRequestDate = "RespiteRequestDate";

        public const string _respiteRequestByAdminFk = "_respiteRequestByAdminFk";
        public const string RespiteRequestByAdminFk = "RespiteRequestByAdminFk";

        public const string _respiteRequestStatusFk = "_respiteRequestStatusFk";
        public const string RespiteRequestStatusFk = "RespiteRequestStatusFk";

        public const string _respiteNumber = "_respiteNumber";
        public const string RespiteNumber = "RespiteNumber";

        public const string _respiteTypeFk = "_respiteTypeFk";
        public const string RespiteTypeFk = "RespiteTypeFk";

        public const string _taxYearFk = "_taxYearFk";
        public const string TaxYearFk = "TaxYearFk";

        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";

        /// <summary>
        /// RequestXmlData is handled like any other scalar member: its path is a single name with
        /// no indexer or nested step.
        /// </summary>
        public const string _requestXmlData = "_requestXmlData";
        public const string RequestXmlData = "RequestXmlData";


        public const string BureauInformation = "BureauInformation";

        public const string RespiteRequestByAdmin = "RespiteRequestByAdmin";

        /// <summary>
        /// Clients is the only plural name among the reference members and has no Fk counterpart.
        /// ClientsPath wraps it.
        /// </summary>
        public const string Clients = "Clients";

        public const string RespiteRequestStatus = "RespiteRequestStatus";

        public const string RespiteType = "RespiteType";

        public const string TaxYear = "TaxYear";
        
		/// <summary>
		/// The getters built from the bare constants produce the same paths as those below that
		/// qualify the constant with RespiteRequestMetadata.
		/// </summary>
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath BureauInformationFkPath {
			get { return new PropertyPath( BureauInformationFk );}
		}

		public static PropertyPath RespiteRequestDatePath {
			get { return new PropertyPath( RespiteRequestDate );}
		}

		public static PropertyPath RespiteRequestByAdminFkPath {
			get { return new PropertyPath( RespiteRequestByAdminFk );}
		}

		public static PropertyPath RespiteRequestStatusFkPath {
			get { return new PropertyPath( RespiteRequestStatusFk );}
		}

		public static PropertyPath RespiteNumberPath {
			get { return new PropertyPath( RespiteNumber );}
		}

		public static PropertyPath RespiteTypeFkPath {
			get { return new PropertyPath( RespiteTypeFk );}
		}

		public static PropertyPath TaxYearFkPath {
			get { return new PropertyPath( TaxYearFk );}
		}

		public static PropertyPath ConcurrencyTrackingPath {
			get { return new PropertyPath( ConcurrencyTracking );}
		}

		public static PropertyPath RequestXmlDataPath {
			get { return new PropertyPath( RequestXmlData );}
		}

		public static PropertyPath BureauInformationPath { 
			get { return new PropertyPath( RespiteRequestMetadata.BureauInformation ); } 
		}

		public static PropertyPath RespiteRequestByAdminPath { 
			get { return new PropertyPath( RespiteRequestMetadata.RespiteRequestByAdmin ); } 
		}

		public static PropertyPath ClientsPath { 
			get { return new PropertyPath( RespiteRequestMetadata.Clients ); } 
		}

		public static PropertyPath RespiteRequestStatusPath { 
			get { return new PropertyPath( RespiteRequestMetadata.RespiteRequestStatus ); } 
		}

		public static PropertyPath RespiteTypePath { 
			get { return new PropertyPath( RespiteRequestMetadata.RespiteType ); } 
		}

		public static PropertyPath TaxYearPath { 
			get { return new PropertyPath( RespiteRequestMetadata.TaxYear ); } 
		}
    }
}
