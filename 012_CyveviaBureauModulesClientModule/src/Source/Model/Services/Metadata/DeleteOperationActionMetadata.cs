/*
 * Holds the name Operations and a getter that returns a new single-step PropertyPath for it on
 * each read; MoveOperationActionMetadata declares the same name with the same value.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Metadata
{
	public static class DeleteOperationActionMetadata
	{
		public const string Operations = "Operations";
		public static PropertyPath OperationsPath { get { return new PropertyPath( Operations); } }
	}
}
