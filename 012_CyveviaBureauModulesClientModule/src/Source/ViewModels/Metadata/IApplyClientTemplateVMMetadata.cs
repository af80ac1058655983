/*
 * Holds OkClicked, PersonTemplate, Client and Context as constants equal to their identifiers,
 * each with a getter returning a new PropertyPath per read. Client, Context and PersonTemplate
 * share their values with IClientTemplateEditorBaseVMMetadata.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class IApplyClientTemplateVMMetadata
	{
		public const string OkClicked = "OkClicked";
		public static PropertyPath OkClickedPath { get { return new PropertyPath( OkClicked); } }
		public const string PersonTemplate = "PersonTemplate";
		public static PropertyPath PersonTemplatePath { get { return new PropertyPath( PersonTemplate); } }
		public const string Client = "Client";
		public static PropertyPath ClientPath { get { return new PropertyPath( Client); } }
		public const string Context = "Context";
		public static PropertyPath ContextPath { get { return new PropertyPath( Context); } }
	}
}
