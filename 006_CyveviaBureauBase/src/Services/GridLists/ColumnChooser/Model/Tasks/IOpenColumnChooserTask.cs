/*
 * Contract for a task that opens the column chooser for a given view data context.
 */
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Interfaces;


namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Tasks
{
    public interface IOpenColumnChooserTask
    {
        void Do(IColumnChooserViewDataContext dataContext);
    }
}
