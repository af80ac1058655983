/*
 * Collects the member names of a SruFileMetaData entity as underscore and plain constant pairs and
 * builds a WPF PropertyPath from a plain name on each getter call. The seven pairs each map to one
 * getter in declaration order, and no getter reads an underscore name.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class SruFileMetaDataMetadata
    {        
        /// <summary>
        /// This class defines no OnInit, ConcurrencyTracking or reference name, and every constant
        /// has an underscore twin.
        /// </summary>
        public const string _id = "_id";
        public const string Id = "Id";
        
        public const string _documentFk = "_documentFk";
        public const string DocumentFk = "DocumentFk";
        
        public const string _byraSruOk = "_byraSruOk";
        public const string ByraSruOk = "ByraSruOk";
        
        public const string _byraSruErr = "_byraSruErr";
        public const string ByraSruErr = "ByraSruErr";
        
        public const string _byraSruExpDate = "_byraSruExpDate";
        public const string ByraSruExpDate = "ByraSruExpDate";
        
        public const string _sruPeriod = "_sruPeriod";
        public const string SruPeriod = "SruPeriod";
        
        public const string _fileVersion = "_fileVersion";
        public const string FileVersion = "FileVersion";
        
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath DocumentFkPath {
			get { return new PropertyPath( DocumentFk );}
		}

		public static PropertyPath ByraSruOkPath {
			get { return new PropertyPath( ByraSruOk );}
		}

		public static PropertyPath ByraSruErrPath {
			get { return new PropertyPath( ByraSruErr );}
		}

		public static PropertyPath ByraSruExpDatePath {
			get { return new PropertyPath( ByraSruExpDate );}
		}

		public static PropertyPath SruPeriodPath {
			get { return new PropertyPath( SruPeriod );}
		}

		/// <summary>
		/// FileVersionPath is the last getter. A new member needs both constants and a getter added
		/// in the same pattern.
		/// </summary>
		public static PropertyPath FileVersionPath {
			get { return new PropertyPath( FileVersion );}
		}
    }
}
