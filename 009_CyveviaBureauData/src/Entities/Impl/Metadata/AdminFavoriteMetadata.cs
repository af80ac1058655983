/*
 * Holds the AdminFavorite member names: Id, the two key names AdminFk and ClientFk, and the
 * related names Admin and Client. The key names have underscore forms, and each public name has a
 * PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class AdminFavoriteMetadata
	{

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _adminFk = "_adminFk";
		public const string AdminFk = "AdminFk";
		public static PropertyPath AdminFkPath => new PropertyPath(AdminFk);

		public const string _clientFk = "_clientFk";
		public const string ClientFk = "ClientFk";
		public static PropertyPath ClientFkPath => new PropertyPath(ClientFk);

		/// <summary>
		/// Admin and Client are the key names with Fk dropped.
		/// </summary>
		public const string Admin = "Admin";
		public static PropertyPath AdminPath => new PropertyPath(AdminFavoriteMetadata.Admin);

		public const string Client = "Client";
		public static PropertyPath ClientPath => new PropertyPath(AdminFavoriteMetadata.Client);

	}

}
