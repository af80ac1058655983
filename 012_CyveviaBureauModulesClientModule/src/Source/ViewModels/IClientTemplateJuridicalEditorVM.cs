namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    /// <summary>
    /// Template preview for a juridical person client.
    /// </summary>
    public interface IClientTemplateJuridicalEditorVM : IClientTemplateEditorBaseVM
    {
    }
}
