namespace Cyvevia.Bureau.Data.Enums
{
    public enum OperationAssignmentTypeEnum : int
    {
        Reko = 1,
        Audit,
        ToDo
    }
}
