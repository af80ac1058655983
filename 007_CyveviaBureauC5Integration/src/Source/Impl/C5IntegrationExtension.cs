/*
 * Adapts C5 to the generic integration-extension model. The C5 integration service and the setting
 * facade are resolved from the container once, in the constructor. A stored setting decides
 * whether the extension is in use, and licensing always reports true. Initialize forwards the
 * administrator signature to the service's InitSave.
 */
namespace Cyvevia.Bureau.C5Integration.Source.Impl
{
  using Data.Constants;
  using Data.Services.DbFacades;
  using Integration.Common.Enums;
  using Integration.Common.Interfaces;
  using Integration.Common.Interfaces.IntegrationServices;
  using Microsoft.Practices.Unity;

  public class C5IntegrationExtension : IC5IntegrationExtension, IIntegrationExtension
  {
    private readonly ISettingDbFacade settingDbFacade;

    public C5IntegrationExtension(IUnityContainer container)
    {
      IntegrationService = container.Resolve<IC5IntegrationService>();
      this.settingDbFacade = container.Resolve<ISettingDbFacade>();
    }

    public IIntegrationService IntegrationService { get; private set; }

    public bool IsUsed
    {
      get
      {
        var result = false;
        // A missing setting, or one that does not parse as a boolean, counts as not in use;
        // parsing ignores case.
        if (bool.TryParse(this.settingDbFacade.Get(null, SettingKeys.UseC5IntegrationSetting), out result))
        {
          return result;
        }
        return false;
      }
    }

    public bool HasLicense
    {
      get { return true; }
    }

    public BureauIntegrationResultEnum Initialize(string adminSignature)
    {
      // The constructor assigns an IC5IntegrationService and the setter is private, so this cast
      // gets that same instance back.
      return (IntegrationService as IC5IntegrationService).InitSave(adminSignature);
    }

    public BureauIntegrationExtensionEnum ExtensionName
    {
      get { return BureauIntegrationExtensionEnum.C5; }
    }
  }
}
