/*
 * Describes one node of an operation list tree. GetChildItemsTree returns children of the same
 * interface, HasChildren flags whether any exist, and GetAsObject yields the OperationBase behind
 * the node.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Entities
{
    public interface IOperationListItem
    {

        int Order { get; }
        bool IsTemplate { get; }

        bool IsDeletedOperation { get; }

        bool HasChildren { get; }

        /// <summary>
        /// Takes a FiscalYear, so one item can return a different name for each year.
        /// </summary>
        string GetName(FiscalYear fiscalYear);

        OperationBase GetAsObject();

        string GuidIdentifier { get; }

        ICollection<IOperationListItem> GetChildItemsTree();
    }
}
