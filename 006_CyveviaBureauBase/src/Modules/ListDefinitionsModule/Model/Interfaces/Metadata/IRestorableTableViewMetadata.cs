/*
 * Keeps five names as constants that match their identifiers; only FilterCriteria has a
 * PropertyPath getter, rebuilt per read, while the other four are available only as strings.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Interfaces.Metadata
{
	public static class IRestorableTableViewMetadata
	{
	   public const String GetViewDefinition = "GetViewDefinition";
	   public const String ApplyViewDefinition = "ApplyViewDefinition";
	   public const String BestFitColumns = "BestFitColumns";
	   public const String ResetLayout = "ResetLayout";
	   public const String FilterCriteria = "FilterCriteria";
		
		public static PropertyPath FilterCriteriaPath { get { return new PropertyPath(FilterCriteria); } }
		
	}
}
