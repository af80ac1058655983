/*
 * Names FlowDocumentObject, with a getter that builds a new PropertyPath per read, and
 * GenerateParagraphs, a plain string with no path.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class IFlowDocumentGeneratorMetadata
	{
		public const string FlowDocumentObject = "FlowDocumentObject";
		public static PropertyPath FlowDocumentObjectPath { get { return new PropertyPath( FlowDocumentObject); } }
		public const string GenerateParagraphs = "GenerateParagraphs";
	}
}
