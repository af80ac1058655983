/*
 * Names members of a task class: a container pair, a Container path for bindings, and three method
 * names kept only as strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl.Metadata
{
	public static class GetClientOfficialParentForOfficialAndTypeTaskMetadata
	{
		/// <summary>
		/// container and Container differ only in case, so a case-sensitive lookup treats them as
		/// two distinct names.
		/// </summary>
		public const string container = "container";
		public const string Container = "Container";
		public static PropertyPath ContainerPath
		{
			get { return new PropertyPath(Container); }
		}

		/// <summary>
		/// Only these three method names have no path getter; they are plain string constants.
		/// </summary>
		public const string Do = "Do";
		public const string GetCurrentMotherCompanyId = "GetCurrentMotherCompanyId";
		public const string AddDaughterCompanyIfNotExists = "AddDaughterCompanyIfNotExists";
	}
}
