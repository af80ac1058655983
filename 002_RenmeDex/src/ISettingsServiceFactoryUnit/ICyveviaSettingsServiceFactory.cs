/*
 * Declares a factory contract whose one method returns an ICyveviaSettingsService from
 * ISettingsServiceUnit.
 */
namespace ISettingsServiceFactoryUnit
{
    using ISettingsServiceUnit;

    [System.Runtime.InteropServices.GuidAttribute("5F075837-5F84-423C-9B62-2E2E7E3500AA")]
    [Borland.Delphi.TUnitNameAttribute("ISettingsServiceFactoryUnit")]
    public interface ICyveviaSettingsServiceFactory
    {
        ICyveviaSettingsService CreateSettingsService();
    }
}
