/*
 * Holds the member names of the tree item view model as string constants, each equal to its own
 * identifier, and exposes a PropertyPath for 22 of them. Each Path property builds its
 * PropertyPath from the matching constant instead of repeating the literal, so every name string
 * exists in one place only. Fourteen constants have no Path property and are available only as
 * plain strings.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl.ListViewTreeItemVM
    /// </summary>
    public static class ListViewTreeItemVMMetadata
    {
                /// <summary>
                /// These seven lowercase names have no PropertyPath property below, so they can be
                /// used only as plain strings.
                /// </summary>
                public const string createNewFolderTask = "createNewFolderTask";
        public const string createNewViewTask = "createNewViewTask";
        public const string deleteViewTask = "deleteViewTask";
        public const string dragItemTask = "dragItemTask";
        public const string storeChangedNameTask = "storeChangedNameTask";
        public const string synchronizeParentChildTask = "synchronizeParentChildTask";
        /// <summary>
        /// isReadOnly here and IsReadOnly further down differ only in case; they are separate
        /// constants with separate values, so a case slip gives the other name.
        /// </summary>
        public const string isReadOnly = "isReadOnly";
        /// <summary>
        /// The seven names ending in Command from here on each have a matching Path property, while
        /// CanEditCommand and CanDeleteCommand near the end do not.
        /// </summary>
        public const string DeleteCommand = "DeleteCommand";
        public const string OpenCommand = "OpenCommand";
        public const string CreateNewFolderCommand = "CreateNewFolderCommand";
        public const string CreateNewViewCommand = "CreateNewViewCommand";
        public const string ExpandAllChildrenCommand = "ExpandAllChildrenCommand";
        public const string CollapseAllChildrenCommand = "CollapseAllChildrenCommand";
        public const string MakeEditableCommand = "MakeEditableCommand";
        public const string OverridesParentReadOnly = "OverridesParentReadOnly";
        public const string NameFormattedB = "NameFormattedB";
        /// <summary>
        /// ExpandAllChildren is distinct from ExpandAllChildrenCommand above, and unlike it has no
        /// Path property.
        /// </summary>
        public const string ExpandAllChildren = "ExpandAllChildren";
        public const string IsInEditModeB = "IsInEditModeB";
        public const string IsSelectedB = "IsSelectedB";
        public const string Parent = "Parent";
        public const string Children = "Children";
        public const string NameB = "NameB";
        public const string IsExpandedB = "IsExpandedB";
        public const string IsReadOnly = "IsReadOnly";
        public const string Id = "Id";
        public const string Definition = "Definition";
        public const string IsFolder = "IsFolder";
        public const string IsImmutable = "IsImmutable";
        public const string SubTypeB = "SubTypeB";
        public const string AllChildren = "AllChildren";
        /// <summary>
        /// Open, ChangeParentTo, FormatName and AfterIsExpanded have no Path property, so a binding
        /// to them needs a PropertyPath built by the caller.
        /// </summary>
        public const string Open = "Open";
        public const string ChangeParentTo = "ChangeParentTo";
        public const string FormatName = "FormatName";
        public const string AfterIsExpanded = "AfterIsExpanded";

        /// <summary>
        /// These two stand apart from the rest after a blank line; like the four names above, they
        /// have no Path property.
        /// </summary>
        public const string CanEditCommand = "CanEditCommand";
        public const string CanDeleteCommand = "CanDeleteCommand";

        /// <summary>
        /// Each Path getter returns a new PropertyPath on every read, so two reads never yield the
        /// same instance; the path holds a single step, here the DeleteCommand name.
        /// </summary>
        public static System.Windows.PropertyPath DeleteCommandPath
        {
            get { return new System.Windows.PropertyPath(DeleteCommand); }
        }

        public static System.Windows.PropertyPath OpenCommandPath
        {
            get { return new System.Windows.PropertyPath(OpenCommand); }
        }

        public static System.Windows.PropertyPath CreateNewFolderCommandPath
        {
            get { return new System.Windows.PropertyPath(CreateNewFolderCommand); }
        }

        public static System.Windows.PropertyPath CreateNewViewCommandPath
        {
            get { return new System.Windows.PropertyPath(CreateNewViewCommand); }
        }

        public static System.Windows.PropertyPath ExpandAllChildrenCommandPath
        {
            get { return new System.Windows.PropertyPath(ExpandAllChildrenCommand); }
        }

        public static System.Windows.PropertyPath CollapseAllChildrenCommandPath
        {
            get { return new System.Windows.PropertyPath(CollapseAllChildrenCommand); }
        }

        public static System.Windows.PropertyPath MakeEditableCommandPath
        {
            get { return new System.Windows.PropertyPath(MakeEditableCommand); }
        }

        public static System.Windows.PropertyPath OverridesParentReadOnlyPath
        {
            get { return new System.Windows.PropertyPath(OverridesParentReadOnly); }
        }

        public static System.Windows.PropertyPath NameFormattedBPath
        {
            get { return new System.Windows.PropertyPath(NameFormattedB); }
        }

        public static System.Windows.PropertyPath IsInEditModeBPath
        {
            get { return new System.Windows.PropertyPath(IsInEditModeB); }
        }

        public static System.Windows.PropertyPath IsSelectedBPath
        {
            get { return new System.Windows.PropertyPath(IsSelectedB); }
        }

        /// <summary>
        /// ParentPath names one step only; reaching a member of the parent, such as its NameB,
        /// takes a composed string like Parent.NameB passed to a new PropertyPath, since no
        /// property here chains steps.
        /// </summary>
        public static System.Windows.PropertyPath ParentPath
        {
            get { return new System.Windows.PropertyPath(Parent); }
        }

        public static System.Windows.PropertyPath ChildrenPath
        {
            get { return new System.Windows.PropertyPath(Children); }
        }

        public static System.Windows.PropertyPath NameBPath
        {
            get { return new System.Windows.PropertyPath(NameB); }
        }

        public static System.Windows.PropertyPath IsExpandedBPath
        {
            get { return new System.Windows.PropertyPath(IsExpandedB); }
        }

        public static System.Windows.PropertyPath IsReadOnlyPath
        {
            get { return new System.Windows.PropertyPath(IsReadOnly); }
        }

        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(Id); }
        }

        public static System.Windows.PropertyPath DefinitionPath
        {
            get { return new System.Windows.PropertyPath(Definition); }
        }

        public static System.Windows.PropertyPath IsFolderPath
        {
            get { return new System.Windows.PropertyPath(IsFolder); }
        }

        public static System.Windows.PropertyPath IsImmutablePath
        {
            get { return new System.Windows.PropertyPath(IsImmutable); }
        }

        public static System.Windows.PropertyPath SubTypeBPath
        {
            get { return new System.Windows.PropertyPath(SubTypeB); }
        }

        /// <summary>
        /// AllChildrenPath and ChildrenPath are built from two different constants, so changing one
        /// string leaves the other path unaffected.
        /// </summary>
        public static System.Windows.PropertyPath AllChildrenPath
        {
            get { return new System.Windows.PropertyPath(AllChildren); }
        }
    }
}
