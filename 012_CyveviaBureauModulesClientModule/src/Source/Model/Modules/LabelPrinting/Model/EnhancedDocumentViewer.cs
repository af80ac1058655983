/*
 * A DocumentViewer that collapses its template part named PART_FindToolBarHost, which hosts the
 * find toolbar, once it has loaded; any exception thrown while finding or hiding that part is
 * caught and ignored.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.Model
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public class EnhancedDocumentViewer : DocumentViewer
    {
        public EnhancedDocumentViewer()
        {
            // This runs on Loaded because by then the control template has been applied, so
            // FindName can locate the part.
            this.Loaded += (o, e) =>
                {
                    try
                    {
                        ContentControl control = this.Template.FindName("PART_FindToolBarHost", this) as ContentControl;
                        control.Visibility = Visibility.Collapsed;
                    }
                    catch (Exception)
                    {
                    }
                };
        }
    }
}
