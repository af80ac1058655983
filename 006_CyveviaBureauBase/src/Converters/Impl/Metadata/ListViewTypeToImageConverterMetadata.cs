/*
 * Holds string constants whose values equal their own names, one for each listed converter member,
 * including the icon path lookup besides the three converter entry points.
 */
using System;

namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    #region ListViewTypeToImageConverterMetadata
    public static class ListViewTypeToImageConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
        public const string GetListViewTypeIconPath = "GetListViewTypeIconPath";
    }
    #endregion //ListViewTypeToImageConverterMetadata
}
