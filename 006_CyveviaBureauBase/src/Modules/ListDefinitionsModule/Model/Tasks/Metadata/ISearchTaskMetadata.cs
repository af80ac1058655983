/*
 * Repeats Root, Do and Reset from SearchTaskMetadata verbatim; RootPath wraps Root in a new
 * PropertyPath whenever it is read.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Metadata
{
	public static class ISearchTaskMetadata
	{
	   public const String Root = "Root";
	   public const String Do = "Do";
	   public const String Reset = "Reset";
		
		public static PropertyPath RootPath { get { return new PropertyPath(Root); } }
		
	}
}
