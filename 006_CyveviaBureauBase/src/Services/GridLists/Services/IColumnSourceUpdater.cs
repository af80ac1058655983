using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    /// <summary>
    ///     Determines the columns and how they should be sorted in the column chooser,
    ///     as well as the columns in the client list.
    /// </summary>
    public interface IColumnSourceUpdater
    {
        /// <summary>
        ///     Create the datastructure behind the available columns (the ColomnGroupCollection)
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="defaultGroup"></param>
        /// <param name="columnChooserSource"></param>
        /// <param name="customFieldGroup"></param>
        /// <param name="validForClients"></param>
        /// <param name="validForAdministrators"></param>
        /// <param name="validForFunctionaries"></param>
        /// <param name="clearColumnChooserSource"></param>
        void Refresh(ObservableCollection<BureauGridColumn> columns,
            ColumnChooserGroup defaultGroup,
            ObservableCollection<ColumnChooserGroup> columnChooserSource,
            ColumnChooserGroup customFieldGroup,
            bool validForClients,
            bool validForAdministrators,
            bool validForFunctionaries,
            bool clearColumnChooserSource = false);
    }
}
