namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab
{
    /// <summary>
    /// Ids of the AssignmentTaskType rows: the duties a Swedish client assignment notification
    /// (Uppdragsanmälan) covers, in the form's order.
    /// </summary>
    public enum ClientAssignmentTaskTypesEnum
    {
        Moms = 1,
        ArbetsgivareavgifterOchSkatteavdrag,
        Inkomstskatt,
        Kontrolluppgifter,
        Punktskatt,
        Periodsammanstallning,
        Avregistrera
    }
}
