namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Enums
{
    /// <summary>
    /// What an OperationBaseTypeWrapper holds.
    /// </summary>
    public enum OperationBaseTypeEnum
    {
        Operation,
        CheckPoint
    }
}
