/*
 * Four install modes, numbered 0 to 3 in declaration order, with ServicesUpdateSkip as 0.
 */
namespace Cyvevia.Bureau.Base.Services.DbConnection.Impl
{
    public enum InstallBureauTimeModeEnum
    {
        ServicesUpdateSkip,
        UpdateInServerUpdate,
        UpdateBureauTimeInstallation,
        NewBureauTimeInstallation
    }
}
