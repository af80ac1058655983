/*
 * Names five members as string constants equal to their identifiers, each paired with a
 * PropertyPath getter that constructs a new path on every access.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Events.Impl.Metadata
{
	public static class OpenListRequestedEventArgsMetadata
	{
	   public const String IsImmutable = "IsImmutable";
	   public const String ListId = "ListId";
	   public const String ListDefinition = "ListDefinition";
	   public const String ListName = "ListName";
	   /// <summary>
	   /// The text is SubType with no B suffix, so it differs from SubTypeB in
	   /// IListViewTreeItemVMMetadata.
	   /// </summary>
	   public const String SubType = "SubType";
		
		public static PropertyPath IsImmutablePath { get { return new PropertyPath(IsImmutable); } }
		public static PropertyPath ListIdPath { get { return new PropertyPath(ListId); } }
		public static PropertyPath ListDefinitionPath { get { return new PropertyPath(ListDefinition); } }
		public static PropertyPath ListNamePath { get { return new PropertyPath(ListName); } }
		public static PropertyPath SubTypePath { get { return new PropertyPath(SubType); } }
		
	}
}
