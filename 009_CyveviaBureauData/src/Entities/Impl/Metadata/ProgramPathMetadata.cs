/*
 * Lists the member names of a program path entity as string constants, pairing each plain name
 * with an underscore-prefixed one. A fresh WPF PropertyPath is built from a plain name whenever a
 * Path getter is read. The getters share no state and may be read in any order.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class ProgramPathMetadata
    {        
		/// <summary>
		/// OnInit stands alone: it has neither an underscore twin nor a Path getter.
		/// </summary>
		public const string OnInit = "OnInit";
        
        public const string _id = "_id";
        public const string Id = "Id";
        
        public const string _personId = "_personId";
        public const string PersonId = "PersonId";
        
        public const string _appName = "_appName";
        public const string AppName = "AppName";
        
        public const string _applicationPath = "_applicationPath";
        public const string ApplicationPath = "ApplicationPath";
        
        public const string _isNjApp = "_isNjApp";
        public const string IsNjApp = "IsNjApp";
        
        public const string _isERPSystem = "_isERPSystem";
        public const string IsERPSystem = "IsERPSystem";
        
        /// <summary>
        /// Person has no underscore twin. PersonPath below wraps it, while PersonIdPath wraps
        /// PersonId.
        /// </summary>
        public const string Person = "Person";

		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public static PropertyPath PersonIdPath
		{
			get { return new PropertyPath(PersonId); }
		}

		public static PropertyPath AppNamePath
		{
			get { return new PropertyPath(AppName); }
		}

		/// <summary>
		/// ApplicationPathPath repeats the word Path because it wraps the ApplicationPath name. The
		/// result is a single-step path over that one member.
		/// </summary>
		public static PropertyPath ApplicationPathPath
		{
			get { return new PropertyPath(ApplicationPath); }
		}

		public static PropertyPath IsNjAppPath
		{
			get { return new PropertyPath(IsNjApp); }
		}

		public static PropertyPath IsERPSystemPath
		{
			get { return new PropertyPath(IsERPSystem); }
		}

		public static PropertyPath PersonPath { 
			get { return new PropertyPath( ProgramPathMetadata.Person ); } 
		}
    }
}
