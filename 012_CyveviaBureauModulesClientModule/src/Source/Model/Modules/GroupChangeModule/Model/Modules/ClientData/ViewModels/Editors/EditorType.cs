namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors
{
    /// <summary>
    /// General editors are used side by side; a Solitary editor replaces all others while in use;
    /// a Stub is a heading or separator in the list and edits nothing.
    /// </summary>
    public enum EditorType
    {
        General,
        Solitary,
        Stub
    }
}
