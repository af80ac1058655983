/*
 * Once a client is set, enables fiscal-year editing for every person type except SE_EnkeltBolag
 * and SE_TradingCompany.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
  public class ClientTemplateJuridicalEditorVM : ClientTemplateEditorBaseVM, IClientTemplateJuridicalEditorVM
  {
    public ClientTemplateJuridicalEditorVM(ISetupConfigurator configurator, IAppServices appServices) : base(configurator, appServices) { }

    public override void ClientHasBeenSet()
    {
      // For those two types the flag is set to false; no other client field is changed.
      IsFiscalYearEnabled = Client.PersonTypeEnum != PersonTypeEnum.SE_EnkeltBolag &&
                            Client.PersonTypeEnum != PersonTypeEnum.SE_TradingCompany;
    }
  }
}
