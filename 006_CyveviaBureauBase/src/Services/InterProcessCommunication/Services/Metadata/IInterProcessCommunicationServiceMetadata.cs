/*
 * Holds the two members of IInterProcessCommunicationService, WriteData and ReadData, as string
 * constants.
 */
namespace Cyvevia.Bureau.Base.Services.InterProcessCommunication.Services.Metadata {
#pragma warning disable 1591

        public static class IInterProcessCommunicationServiceMetadata {

            public const string WriteData = @"WriteData";
            public const string ReadData = @"ReadData";
        }

#pragma warning restore 1591
}
