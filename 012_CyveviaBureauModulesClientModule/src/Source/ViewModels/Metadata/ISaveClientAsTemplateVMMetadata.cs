/*
 * Names Client as a constant and returns a new single-step PropertyPath with that text on each
 * read of ClientPath.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class ISaveClientAsTemplateVMMetadata
	{
		public const string Client = "Client";
		public static PropertyPath ClientPath { get { return new PropertyPath( Client); } }
	}
}
