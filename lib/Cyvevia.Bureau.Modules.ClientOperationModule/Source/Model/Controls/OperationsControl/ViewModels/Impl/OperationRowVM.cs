/*
 * Builds one display row per operation list item and, recursively, rows for all of the item's
 * descendants during construction. Each row's name comes from item.GetName for the given fiscal
 * year, so the same fiscal year is passed down every level. IsOperation is true only for Operation
 * items.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl
{
    /// <summary>
    /// A row built from an operation list item; its children come from the item's child tree, in
    /// the order the item gives them.
    /// </summary>
    public class OperationRowVM : IOperationRowVM
    {
        public OperationRowVM(IOperationListItem item, FiscalYear fiscalYear)
        {
            Item = item;
            NameB = new BoundProperty<string> { Value = item.GetName(fiscalYear) };
            IsOperation = new BoundProperty<bool> { Value = item is Operation };
            // The whole subtree is built eagerly here; an item whose HasChildren is false gets an
            // empty list rather than null, and GetChildItemsTree is not called for it.
            ChildrenRowsB = new BoundProperty<List<IOperationRowVM>>
            {
                Value = item.HasChildren
                    ? item.GetChildItemsTree().Select(child => (IOperationRowVM)new OperationRowVM(child, fiscalYear)).ToList()
                    : new List<IOperationRowVM>()
            };
        }

        public IOperationListItem Item { get; private set; }

        public IBoundProperty<string> NameB { get; private set; }

        public IBoundProperty<bool> IsOperation { get; private set; }

        public IBoundProperty<List<IOperationRowVM>> ChildrenRowsB { get; private set; }
    }
}
