/*
 * Names ClientB, Init and OkClicked as string constants equal to their identifiers; ClientB and
 * OkClicked have getters that build a new PropertyPath per read, Init does not.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Cyvevia.Bureau.Base;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class IChangePersonTypeVMMetadata
	{
		public const string ClientB = "ClientB";
		public static PropertyPath ClientBPath { get { return new PropertyPath( ClientB); } }
		public const string Init = "Init";
		public const string OkClicked = "OkClicked";
		public static PropertyPath OkClickedPath { get { return new PropertyPath( OkClicked); } }
	}
}
