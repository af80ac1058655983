/*
 * Names Init and OkClicked as string constants; only OkClicked has a getter, which builds a new
 * PropertyPath on every read.
 */
using System.Windows;
using System.Runtime.CompilerServices;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class IChangePersonTypeLogVMMetadata
	{
		public const string Init = "Init";
		public const string OkClicked = "OkClicked";
		public static PropertyPath OkClickedPath { get { return new PropertyPath( OkClicked); } }
	}
}
