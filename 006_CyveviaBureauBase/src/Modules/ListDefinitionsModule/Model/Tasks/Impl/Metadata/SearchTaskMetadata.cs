/*
 * Holds seven search task names as constants that match their identifiers, and a RootPath getter
 * that wraps Root in a new PropertyPath per access.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
	public static class SearchTaskMetadata
	{
	   public const String enumerator = "enumerator";
	   public const String Do = "Do";
	   public const String Root = "Root";
	   public const String Reset = "Reset";
	   public const String VerifyMatchingPeopleEnumerator = "VerifyMatchingPeopleEnumerator";
	   public const String FindMatches = "FindMatches";
	   public const String NameContainsText = "NameContainsText";
		
		/// <summary>
		/// Example: RootPath.Path is "Root".
		/// </summary>
		public static PropertyPath RootPath { get { return new PropertyPath(Root); } }
		
	}
}
