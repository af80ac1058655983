namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels
{
    /// <summary>
    /// Basic info editor of a juridical person (company) client.
    /// </summary>
    public interface IBasicInfoJuridicalPersonViewModel : IBasicInfoViewModel
    {
    }
}
