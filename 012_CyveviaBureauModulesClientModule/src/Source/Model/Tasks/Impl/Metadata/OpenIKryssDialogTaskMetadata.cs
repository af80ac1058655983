using Studio.Core.Wpf.Tasks;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Security;
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;

using Microsoft.Practices.Prism.Logging;
using System.Windows;
using Cyvevia.Bureau.Base.Security.Model;
using Cyvevia.Bureau.Base.Security.ViewModel;
using Microsoft.Practices.Prism.MefExtensions;
using Studio.Core.Helpers;
using Studio.Core.Wpf.Helpers;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
	/// <summary>
	/// Repeats the interface names and adds the names of the implementation's fields and of
	/// GetOperation.
	/// </summary>
	public static class OpenIKryssDialogTaskMetadata
	{
		/// <summary>
		/// Field names, so no PropertyPath is offered for them.
		/// </summary>
		public const string appServices = "appServices";
		public const string configurator = "configurator";
		public const string dataFacade = "dataFacade";
		public const string Subject = "Subject";
		public static PropertyPath SubjectPath { get { return new PropertyPath( Subject); } }
		public const string Execute = "Execute";
		public const string GetOperation = "GetOperation";
		public const string CanExecute = "CanExecute";
	}
}
