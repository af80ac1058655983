/*
 * Shows a column chooser in a fixed 500 by 400, non-resizable dialog without OK or Cancel buttons,
 * reusing one view across calls and binding the caller's data context each time.
 */
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Interfaces;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Views;
using Cyvevia.Bureau.Base.Properties;
using Resources = Cyvevia.Bureau.Base.Properties.ResourcesBureauBase;

namespace Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Tasks.Impl
{
    internal class OpenColumnChooserTask : IOpenColumnChooserTask
    {
        /// <summary>
        /// Created on the first call to Do and then kept, so later calls show the same view
        /// instance.
        /// </summary>
        private ColumnChooserView view;

        public void Do(IColumnChooserViewDataContext dataContext)
        {
            if (view == null)
            {
                view = new ColumnChooserView();
            }

            var dialogOptions = new DialogOptions()
            {
                HideOkCancelButtons = true,
                DialogTitle = Resources.Show_Columns,
                AllowResize = false,
                DialogSize = new System.Windows.Size(500, 400)
            };

            // Set on every call, so the reused view binds to the latest data context.
            view.DataContext = dataContext;


            var dialogResult = DialogWorkspace.ShowView(view, dialogOptions);
        }
    }
}
