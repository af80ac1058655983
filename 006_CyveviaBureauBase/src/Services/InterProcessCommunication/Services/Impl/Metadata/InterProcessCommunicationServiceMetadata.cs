/*
 * String constants for an inter-process communication service's members, including WriteData and
 * ReadData as declared by IInterProcessCommunicationService.
 */
namespace Cyvevia.Bureau.Base.Services.InterProcessCommunication.Services.Impl.Metadata {
#pragma warning disable 1591

        public static class InterProcessCommunicationServiceMetadata {

            public const string MemoryMappedFileName = @"MemoryMappedFileName";
            public const string writeMemoryMappedFile = @"writeMemoryMappedFile";
            public const string WriteData = @"WriteData";
            public const string ReadData = @"ReadData";
        }

#pragma warning restore 1591
}
