/*
 * Names members as string constants equal to their identifiers; only Subject has a PropertyPath
 * getter, which builds a new path per read. Execute, CanExecute and Subject also appear with the
 * same values in IOpenIKryssDialogTaskMetadata.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;

using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
	public static class OpenIKryssDialogTaskMetadata
	{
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
