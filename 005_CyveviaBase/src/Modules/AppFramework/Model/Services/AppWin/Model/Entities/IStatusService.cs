/*
 * Accepts IStatusIndicator instances for an implementing service to collect.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities
{
    public interface IStatusService
    {
        void AddStatusIndicator(IStatusIndicator statusIndicator);
    }
}
