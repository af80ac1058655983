/*
 * Lists the page width and column info names of the column creation event arguments in lower-case
 * and capitalised forms; only PageWidth and ColumnsInfo have PropertyPath getters.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Print.Impl.Metadata
{
    public static class ColumnsCreationEventArgsMetadata
    {
        public const string pageWidth = "pageWidth";
        public const string PageWidth = "PageWidth";
        public const string columnsInfo = "columnsInfo";
        public const string ColumnsInfo = "ColumnsInfo";

        public static PropertyPath PageWidthPath { get { return new PropertyPath(PageWidth); } }
        public static PropertyPath ColumnsInfoPath { get { return new PropertyPath(ColumnsInfo); } }
    }
}
