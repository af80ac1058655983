/*
 * Chooses the grid cell template for a communication row: the Outlook mail button when the row's
 * communication has an attached original email file, otherwise the regular communication button.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Converters
{
    public class CommunicationTypeCellDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate CommunicationButtonDataTemplate { get; set; }
        public DataTemplate OutlookMailButtonDataTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            GridCellData cellData = item as GridCellData;
            if (cellData != null)
            {
                var model = cellData.RowData.Row as CommunicationModel;
                if (model != null && model.CommunicationObject != null)
                {
                    // A single document link flagged as the original email is enough. Non-grid
                    // items, rows that are not CommunicationModel and rows with no communication
                    // all fall back to the regular template.
                    if (model.CommunicationObject.Documents_Communications.Any(x => x.IsOriginalEmailFile == true))
                    {
                        return OutlookMailButtonDataTemplate;
                    }
                }
            }

            return CommunicationButtonDataTemplate;
        }
    }
}
