/*
 * Names the members of a list-info entity as string constants equal to their identifiers, with
 * PropertyPath getters for its five data properties. It also lists isInitialized and Init, which
 * are not in IListInfoMetadata. Each path getter builds a new object per read.
 */
using Cyvevia.Bureau.Integration.Common;
using System.Windows;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Impl.Metadata
{
	public static class ListInfoMetadata
	{
		/// <summary>
		/// Every read creates a new PropertyPath from the matching constant, so returned paths
		/// should be compared by content, not by reference.
		/// </summary>
		public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id); } }
		public static System.Windows.PropertyPath NamePath { get { return new System.Windows.PropertyPath(Name); } }
		public static System.Windows.PropertyPath DefinitionPath { get { return new System.Windows.PropertyPath(Definition); } }
		public static System.Windows.PropertyPath SubTypePath { get { return new System.Windows.PropertyPath(SubType); } }
		public static System.Windows.PropertyPath IsImmutablePath { get { return new System.Windows.PropertyPath(IsImmutable); } }


		/// <summary>
		/// isInitialized and Init have no PropertyPath. Only Id, Name, Definition, SubType and
		/// IsImmutable do.
		/// </summary>
		public const string isInitialized = "isInitialized";
		public const string Id = "Id";
		public const string Name = "Name";
		public const string Definition = "Definition";
		public const string SubType = "SubType";
		public const string IsImmutable = "IsImmutable";

		public const string Init = "Init";
	}
}
