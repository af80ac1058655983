/*
 * Holds the tree item view model's sixteen names as string constants equal to their identifiers,
 * with a PropertyPath getter for each except Open, ChangeParentTo and ExpandAllChildren. Every
 * getter builds a new PropertyPath on each access, so returned paths are never shared between
 * reads.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Metadata
{
	public static class IListViewTreeItemVMMetadata
	{
	   /// <summary>
	   /// AllChildren and Children are separate names with separate path getters; choosing one for
	   /// the other yields a path to a different name.
	   /// </summary>
	   public const String AllChildren = "AllChildren";
	   public const String NameB = "NameB";
	   public const String IsExpandedB = "IsExpandedB";
	   public const String Children = "Children";
	   public const String Parent = "Parent";
	   public const String IsSelectedB = "IsSelectedB";
	   public const String IsInEditModeB = "IsInEditModeB";
	   public const String IsReadOnly = "IsReadOnly";
	   /// <summary>
	   /// Id and Definition carry no prefix here, whereas OpenListRequestedEventArgsMetadata uses
	   /// ListId and ListDefinition; the strings are not interchangeable.
	   /// </summary>
	   public const String Id = "Id";
	   public const String Definition = "Definition";
	   public const String SubTypeB = "SubTypeB";
	   public const String IsFolder = "IsFolder";
	   public const String IsImmutable = "IsImmutable";
	   /// <summary>
	   /// Open has a constant but no path getter, like the two names after it.
	   /// </summary>
	   public const String Open = "Open";
	   public const String ChangeParentTo = "ChangeParentTo";
	   public const String ExpandAllChildren = "ExpandAllChildren";
		
		/// <summary>
		/// Example: AllChildrenPath.Path is "AllChildren".
		/// </summary>
		public static PropertyPath AllChildrenPath { get { return new PropertyPath(AllChildren); } }
		public static PropertyPath NameBPath { get { return new PropertyPath(NameB); } }
		public static PropertyPath IsExpandedBPath { get { return new PropertyPath(IsExpandedB); } }
		public static PropertyPath ChildrenPath { get { return new PropertyPath(Children); } }
		public static PropertyPath ParentPath { get { return new PropertyPath(Parent); } }
		public static PropertyPath IsSelectedBPath { get { return new PropertyPath(IsSelectedB); } }
		public static PropertyPath IsInEditModeBPath { get { return new PropertyPath(IsInEditModeB); } }
		public static PropertyPath IsReadOnlyPath { get { return new PropertyPath(IsReadOnly); } }
		public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
		public static PropertyPath DefinitionPath { get { return new PropertyPath(Definition); } }
		public static PropertyPath SubTypeBPath { get { return new PropertyPath(SubTypeB); } }
		public static PropertyPath IsFolderPath { get { return new PropertyPath(IsFolder); } }
		public static PropertyPath IsImmutablePath { get { return new PropertyPath(IsImmutable); } }
		
	}
}
