/*
 * Name constants for the converter from a contact person foreign key to a name, one each for
 * Convert, ConvertBack and ProvideValue.
 */
using System;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Converters.Metadata
{
    #region ContactPersonFkToContactPersonNameConverterMetadata
    public static class ContactPersonFkToContactPersonNameConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
    #endregion //ContactPersonFkToContactPersonNameConverterMetadata
}
