/*
 * Name constants for the person type to string converter, with one lowercase entry for a
 * dictionary field next to the three method names.
 */
using System;

namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    #region PersonTypeToStringConverterMetadata
    public static class PersonTypeToStringConverterMetadata
    {
        public const string personTypeDict = "personTypeDict";
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
    #endregion //PersonTypeToStringConverterMetadata
}
