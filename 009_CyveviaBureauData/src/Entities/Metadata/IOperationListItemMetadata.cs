/*
 * Holds the IOperationListItem names as constants, with PropertyPaths for Order, IsTemplate,
 * HasChildren, ChildItems and GuidIdentifier.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Metadata
{
	public static class IOperationListItemMetadata
	{

		/// <summary>
		/// Order here is its own constant, separate from AccountingClassMetadata.Order, though the
		/// text is the same.
		/// </summary>
		public const string Order = "Order";
		public static PropertyPath OrderPath => new PropertyPath(Order);

		public const string IsTemplate = "IsTemplate";
		public static PropertyPath IsTemplatePath => new PropertyPath(IsTemplate);

		public const string HasChildren = "HasChildren";
		public static PropertyPath HasChildrenPath => new PropertyPath(HasChildren);

		public const string ChildItems = "ChildItems";
		public static PropertyPath ChildItemsPath => new PropertyPath(ChildItems);

		/// <summary>
		/// GetName and GetAsObject are given only as strings, with no PropertyPath.
		/// </summary>
		public const string GetName = "GetName";

		public const string GetAsObject = "GetAsObject";

		public const string GuidIdentifier = "GuidIdentifier";
		public static PropertyPath GuidIdentifierPath => new PropertyPath(GuidIdentifier);

	}

}
