namespace Cyvevia.Base.Enums
{
    /// <summary>
    /// Members take implicit values from zero, so reordering changes their numbers.
    /// </summary>
    public enum GuidEntity
    {
        //entities that may be identified via guid
        Person,
        Operation,
        OperationType,
        Office,
        Organization,
        Employee,
        PersonBureau,
        Contract
    }
}
