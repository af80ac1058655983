namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    /// <summary>
    /// Template preview for a physical person client.
    /// </summary>
    public interface IClientTemplatePhysicalEditorVM : IClientTemplateEditorBaseVM
    {
    }
}
