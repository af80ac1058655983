/*
 * Name constants for the converter from a client foreign key to a client name, one for each
 * converter entry point, each equal to its identifier.
 */
using System;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Converters.Metadata
{
    #region ClientFkToClientNameConverterMetadata
    public static class ClientFkToClientNameConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
    #endregion //ClientFkToClientNameConverterMetadata
}
