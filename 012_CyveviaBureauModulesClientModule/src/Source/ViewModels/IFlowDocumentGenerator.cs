/*
 * Declares a holder of a flow document that writes paragraphs into a given document.
 */
using System.Windows.Documents;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IFlowDocumentGenerator
    {
        FlowDocument FlowDocumentObject { get; set; }
        void GenerateParagraphs(FlowDocument flowDocument);
    }
}
