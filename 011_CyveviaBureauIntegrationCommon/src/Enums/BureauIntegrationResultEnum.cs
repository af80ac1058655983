/*
 * Two-state outcome of an integration call; Ok is the zero default.
 */
namespace Cyvevia.Bureau.Integration.Common.Enums
{
    public enum BureauIntegrationResultEnum
    {
        Ok = 0,
        Error = 1
    }
}
