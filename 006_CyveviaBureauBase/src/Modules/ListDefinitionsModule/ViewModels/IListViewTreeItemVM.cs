/*
 * Describes one node of a list-definition tree for binding. It holds the node's id and definition
 * text, and bound state for name, expansion, selection, edit mode and subtype. It also carries
 * folder, read-only and immutable flags, and the parent and children links behind opening, moving
 * or copying, and expanding nodes.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels
{
    public interface IListViewTreeItemVM
    {
        IEnumerable<IListViewTreeItemVM> AllChildren { get; }
        int Id { get; set; }
        string Definition { get; set; }
        IBoundProperty<string> NameB { get; }
        IBoundProperty<bool> IsExpandedB { get; }
        IBoundProperty<byte?> SubTypeB { get; set; }
        bool IsFolder { get; set; }
        bool IsReadOnly { get; set; }
        bool IsImmutable { get; set; }

        IBoundCollection<IListViewTreeItemVM> Children { get; }
        IBoundProperty<IListViewTreeItemVM> Parent { get; }

        IBoundProperty<bool> IsSelectedB { get; }
        IBoundProperty<bool> IsInEditModeB { get; }

        void Open(IListViewTreeVM treeVM);
        /// <summary>
        /// The copy flag chooses between moving this node under the new parent and placing a copy
        /// there.
        /// </summary>
        void ChangeParentTo(IListViewTreeItemVM parent, bool copy);
        void ExpandAllChildren();
    }
}
