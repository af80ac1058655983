/*
 * Lists registry-reader member names as string constants, each valued with its own name, including
 * the underscore-prefixed _readSimpleWin32RegistryValue and RegistryPathSeparator.
 */
namespace Cyvevia.Bureau.RegistryAdapters.Metadata
{
    public static class RegistryReaderMetadata
    {
        public const string RegistryPathSeparator = "RegistryPathSeparator";
        public const string _readSimpleWin32RegistryValue = "_readSimpleWin32RegistryValue";

        public const string ReadSimpleRegistryValue = "ReadSimpleRegistryValue";
        public const string IsValidStartPath = "IsValidStartPath";
        public const string Read = "Read";
    }
}
