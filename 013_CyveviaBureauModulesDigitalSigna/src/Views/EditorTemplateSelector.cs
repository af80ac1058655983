/*
 * Chooses the template for a DevExpress grid cell. The link template is used when the cell holds a
 * DigitalSignatureDocumentModel whose document has a DocumentFk, and the plain-text template is
 * used otherwise. The caller sets both templates through the public properties.
 */
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Impl;
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Views
{
    public class EditorTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ClickableLinkDataTemplate { get; set; }
        public DataTemplate TextDataTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            GridCellData cellData = (GridCellData)item;
            // A null item, a cell value that is not a DigitalSignatureDocumentModel, and a null
            // DocumentFk all fall through to TextDataTemplate.
            if (cellData != null)
            {
                DigitalSignatureDocumentModel dataContext = cellData.Value as DigitalSignatureDocumentModel;

                if (dataContext != null)
                {
                    if (dataContext.DigitalSignatureDocument.DocumentFk != null)
                    {
                        return ClickableLinkDataTemplate;
                    }
                }
            }

            return TextDataTemplate;
        }
    }
}
