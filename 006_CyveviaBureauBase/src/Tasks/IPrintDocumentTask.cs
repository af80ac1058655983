/*
 * Declares a task that prints a WPF FlowDocument, with page numbering off by default.
 */
using System.Windows.Documents;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IPrintDocumentTask
    {
        void Do(FlowDocument document, bool setPageNumbers = false);
    }
}
