/*
 * Declares one call that shows a print dialog for a list of selected client view models with a
 * given title.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels
{
    interface IPrintLabelsVM
    {
        void ShowPrintDialog(List<ISelectedClientVM> selectedClientVms, string dialogTitle);
    }
}
