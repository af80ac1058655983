using Studio.Core.Wpf.Commands;
using Studio.Core.Wpf.Extensions;
using System.Windows;
using Studio.Core.Wpf.Tasks;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Content.Model;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	/// <summary>
	/// GenerateParagraphs names a method and so has no PropertyPath.
	/// </summary>
	public static class IFlowDocumentGeneratorMetadata
	{
		public const string FlowDocumentObject = "FlowDocumentObject";
		public static PropertyPath FlowDocumentObjectPath { get { return new PropertyPath( FlowDocumentObject); } }
		public const string GenerateParagraphs = "GenerateParagraphs";
	}
}
