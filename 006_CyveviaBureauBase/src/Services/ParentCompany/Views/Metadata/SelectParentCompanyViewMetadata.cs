/*
 * Names the view's two event handlers, for Loaded and for the grid double-click, each valued with
 * its own name.
 */
namespace Cyvevia.Bureau.Base.Services.ParentCompany.Views.Metadata
{
    public static class SelectParentCompanyViewMetadata
    {
        public const string SelectParentCompanyView_Loaded = "SelectParentCompanyView_Loaded";
        public const string gridControl_MouseDoubleClick = "gridControl_MouseDoubleClick";
    }
}
