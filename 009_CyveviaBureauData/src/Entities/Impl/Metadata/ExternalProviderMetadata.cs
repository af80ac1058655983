/*
 * Keeps member names as string constants, each equal to its own identifier, so other code can name
 * a member through a symbol instead of a typed literal; most plain names also get a static
 * property that wraps the name in a WPF PropertyPath for data binding.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class ExternalProviderMetadata
	{
		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public const string _name = "_name";
		public const string Name = "Name";
		public static PropertyPath NamePath
		{
			get { return new PropertyPath(Name); }
		}

		public const string _url = "_url";
		public const string Url = "Url";
		public static PropertyPath UrlPath
		{
			get { return new PropertyPath(Url); }
		}

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";
		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(ConcurrencyTracking); }
		}
		
		public const string ExternalCredentials = "ExternalCredentials";
		public static PropertyPath ExternalCredentialsPath
		{
			get { return new PropertyPath(ExternalCredentials); }
		}
	}
}
