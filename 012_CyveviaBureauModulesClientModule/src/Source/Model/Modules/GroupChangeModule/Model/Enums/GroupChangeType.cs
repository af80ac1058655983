namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Enums
{
    /// <summary>
    /// Which clients of the list a group change works on.
    /// </summary>
    public enum GroupChangeType
    {
        Selected,
        CurrentListContent
    }
}
