namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming Do and three restore steps: SMO relocation, test database
    /// creation and an existence check. Each value equals its name.
    /// </summary>
    public static class RestoreDatabaseTaskMetadata
    {
        public const string Do = "Do";
        public const string RelocateAndRestoreDatabaseSmo = "RelocateAndRestoreDatabaseSmo";
        public const string CreateTestDatabase = "CreateTestDatabase";
        public const string DatabaseExists = "DatabaseExists";
    }
}
