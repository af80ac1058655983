namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming contactPersonTypeEnum, Do and three official lookups: email
    /// id, position, and position including contact person. Each value equals its name.
    /// </summary>
    public static class GetContactPersonTaskMetadata
    {
        public const string contactPersonTypeEnum = "contactPersonTypeEnum";
        public const string Do = "Do";
        public const string GetOfficialEmailId = "GetOfficialEmailId";
        public const string GetOfficialPosition = "GetOfficialPosition";
        public const string GetOfficialPositionIncludeContactPerson = "GetOfficialPositionIncludeContactPerson";
    }
}
