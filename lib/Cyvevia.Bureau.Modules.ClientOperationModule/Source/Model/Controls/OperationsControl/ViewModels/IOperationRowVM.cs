using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels
{
    /// <summary>
    /// One row of the operations tree: an operation, a check point or a month group, with its rows
    /// below.
    /// </summary>
    public interface IOperationRowVM
    {
        IOperationListItem Item { get; }

        IBoundProperty<string> NameB { get; }

        /// <summary>
        /// True when the row is an operation (not a check point or a month group).
        /// </summary>
        IBoundProperty<bool> IsOperation { get; }

        IBoundProperty<List<IOperationRowVM>> ChildrenRowsB { get; }
    }
}
