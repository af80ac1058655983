namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities
{
    /// <summary>
    /// One choice of a combo box in an operation task (a new status, add or remove).
    /// </summary>
    public interface ICustomOperator
    {
        int Id { get; set; }

        string Description { get; set; }
    }
}
