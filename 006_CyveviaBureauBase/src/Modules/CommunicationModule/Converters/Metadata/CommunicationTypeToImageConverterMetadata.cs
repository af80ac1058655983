/*
 * Name constants for the communication type to image converter: its three entry points plus the
 * icon path lookup, each value equal to its identifier.
 */
using System;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Converters.Metadata
{
    #region CommunicationTypeToImageConverterMetadata
    public static class CommunicationTypeToImageConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
        public const string GetCommunicationTypeIconPath = "GetCommunicationTypeIconPath";
    }
    #endregion //CommunicationTypeToImageConverterMetadata
}
