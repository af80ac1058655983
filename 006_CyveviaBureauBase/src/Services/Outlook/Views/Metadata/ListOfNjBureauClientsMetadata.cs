/*
 * Holds a client list view's DataGrid_SelectionChanged name, underscore included, as a string
 * constant.
 */
namespace Cyvevia.Bureau.Base.Services.Outlook.Views.Metadata {
#pragma warning disable 1591

        public static class ListOfNjBureauClientsMetadata {

            public const string DataGrid_SelectionChanged = @"DataGrid_SelectionChanged";
        }

#pragma warning restore 1591
}
