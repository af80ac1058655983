/*
 * Holds Client, Context, DeleteTemplateCommand, ClientTemplateName and PersonTemplate as constants
 * equal to their identifiers, each with a getter that builds a new PropertyPath per read. Client,
 * Context and PersonTemplate share their values with IApplyClientTemplateVMMetadata.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class IClientTemplateEditorBaseVMMetadata
	{
		public const string Client = "Client";
		public static PropertyPath ClientPath { get { return new PropertyPath( Client); } }
		public const string Context = "Context";
		public static PropertyPath ContextPath { get { return new PropertyPath( Context); } }
		/// <summary>
		/// DeleteTemplateCommand and ClientTemplateName are the names not found in
		/// IApplyClientTemplateVMMetadata.
		/// </summary>
		public const string DeleteTemplateCommand = "DeleteTemplateCommand";
		public static PropertyPath DeleteTemplateCommandPath { get { return new PropertyPath( DeleteTemplateCommand); } }
		public const string ClientTemplateName = "ClientTemplateName";
		public static PropertyPath ClientTemplateNamePath { get { return new PropertyPath( ClientTemplateName); } }
		public const string PersonTemplate = "PersonTemplate";
		public static PropertyPath PersonTemplatePath { get { return new PropertyPath( PersonTemplate); } }
	}
}
