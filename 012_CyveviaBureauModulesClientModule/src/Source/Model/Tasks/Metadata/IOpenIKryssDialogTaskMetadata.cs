/*
 * Names Execute, CanExecute and Subject as constants matching those in
 * OpenIKryssDialogTaskMetadata, with a new PropertyPath getter for Subject only.
 */
using Cyvevia.Bureau.Base;
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Metadata
{
	public static class IOpenIKryssDialogTaskMetadata
	{
		public const string Execute = "Execute";
		public const string CanExecute = "CanExecute";
		public const string Subject = "Subject";
		public static PropertyPath SubjectPath { get { return new PropertyPath( Subject); } }
	}
}
