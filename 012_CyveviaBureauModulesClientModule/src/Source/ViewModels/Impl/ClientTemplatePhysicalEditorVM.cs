/*
 * Once a client is set, resolves a task giving the private person type and, for such clients,
 * forces a January–December fiscal year and disables fiscal-year editing.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
  public class ClientTemplatePhysicalEditorVM : ClientTemplateEditorBaseVM, IClientTemplatePhysicalEditorVM
  {
    public ClientTemplatePhysicalEditorVM(ISetupConfigurator configurator, IAppServices appServices) : base(
      configurator, appServices) { }

    public override void ClientHasBeenSet()
    {
      var getPrivatePersonTypeTask = configurator.Resolve<IGetPrivatePersonEnumTask>();
      PersonTypeEnum privatePersonType = getPrivatePersonTypeTask.Do();

      if (Client.PersonTypeEnum == privatePersonType)
      {
        // The key is rewritten only when it differs and FiscalYearType is non-null.
        if (Client.FiscalYearTypeFk != (int) FiscalYearTypeEnum.FiscalYearJanDec && Client.FiscalYearType != null)
        {
          Client.FiscalYearTypeFk = (int) FiscalYearTypeEnum.FiscalYearJanDec;
        }

        // For other person types the flag is left unchanged here.
        IsFiscalYearEnabled = false;
      }
    }
  }
}
