/*
 * Supplies member names of one entity as string constants equal to their identifiers, with
 * underscore forms for five of them and a static getter per name that returns a new WPF
 * PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class LastListViewRunMetadata
	{
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath
		{
			get { return new PropertyPath(Id); }
		}

		public const string _administratorFk = "_administratorFk";
		public const string AdministratorFk = "AdministratorFk";
		public static PropertyPath AdministratorFkPath
		{
			get { return new PropertyPath(AdministratorFk); }
		}

		public const string _listViewFk = "_listViewFk";
		public const string ListViewFk = "ListViewFk";
		public static PropertyPath ListViewFkPath
		{
			get { return new PropertyPath(ListViewFk); }
		}

		public const string _listViewTypeFk = "_listViewTypeFk";
		public const string ListViewTypeFk = "ListViewTypeFk";
		public static PropertyPath ListViewTypeFkPath
		{
			get { return new PropertyPath(ListViewTypeFk); }
		}

		public const string _lastRunOn = "_lastRunOn";
		public const string LastRunOn = "LastRunOn";
		public static PropertyPath LastRunOnPath
		{
			get { return new PropertyPath(LastRunOn); }
		}
		/// <summary>
		/// ListView, Administrator and ListViewType have a path but no underscore form.
		/// </summary>
		public const string ListView = "ListView";
		public static PropertyPath ListViewPath
		{
			// Written with the class name in front; this reads the same ListView constant as an
			// unqualified reference would.
			get { return new PropertyPath(LastListViewRunMetadata.ListView); }
		}
		public const string Administrator = "Administrator";
		public static PropertyPath AdministratorPath
		{
			get { return new PropertyPath(Administrator); }
		}
		/// <summary>
		/// ListViewType starts with the text of ListView, so a prefix test for ListView matches
		/// both names; compare them exactly.
		/// </summary>
		public const string ListViewType = "ListViewType";
		public static PropertyPath ListViewTypePath
		{
			get { return new PropertyPath(LastListViewRunMetadata.ListViewType); }
		}
	}
}
