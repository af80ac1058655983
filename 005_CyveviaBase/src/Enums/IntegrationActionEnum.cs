namespace Cyvevia.Base.Enums
{
    /// <summary>
    /// What happened to an entity that linked systems are told about.
    /// </summary>
    public enum IntegrationActionEnum
    {
        Update
    }
}
