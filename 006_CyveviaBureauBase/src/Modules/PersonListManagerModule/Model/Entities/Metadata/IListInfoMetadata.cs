/*
 * Names the list-info interface members as string constants equal to their identifiers, with a
 * PropertyPath getter for each of the five data properties. These repeat, character for character,
 * the texts held in ListInfoMetadata. Because the two classes keep separate copies, a change to
 * one name must be made in both. Each path getter returns a newly built PropertyPath on every
 * read.
 */
using System.Windows;
using Cyvevia.Bureau.Integration.Common;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Impl;
using System.Windows.Markup;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Metadata
{
	public static class IListInfoMetadata
	{
		/// <summary>
		/// Each getter wraps the constant of the same stem, for example IdPath wraps "Id". Nothing
		/// is cached between calls.
		/// </summary>
		public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id); } }
		public static System.Windows.PropertyPath NamePath { get { return new System.Windows.PropertyPath(Name); } }
		public static System.Windows.PropertyPath DefinitionPath { get { return new System.Windows.PropertyPath(Definition); } }
		public static System.Windows.PropertyPath SubTypePath { get { return new System.Windows.PropertyPath(SubType); } }
		public static System.Windows.PropertyPath IsImmutablePath { get { return new System.Windows.PropertyPath(IsImmutable); } }


		public const string Id = "Id";
		public const string Name = "Name";
		public const string Definition = "Definition";
		public const string SubType = "SubType";
		public const string IsImmutable = "IsImmutable";

		/// <summary>
		/// Init appears only as a plain string, with no PropertyPath counterpart.
		/// </summary>
		public const string Init = "Init";
	}
}
