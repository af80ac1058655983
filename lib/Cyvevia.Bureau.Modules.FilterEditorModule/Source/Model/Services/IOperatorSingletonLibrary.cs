using System.Collections.Generic;
using Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Entities;

namespace Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Services
{
    /// <summary>
    /// The operators shared by every filter, built once.
    /// </summary>
    public interface IOperatorSingletonLibrary
    {
        /// <summary>
        /// "All months" first, then January to December.
        /// </summary>
        IEnumerable<IFilterOperator> EndMonths { get; }
    }
}
