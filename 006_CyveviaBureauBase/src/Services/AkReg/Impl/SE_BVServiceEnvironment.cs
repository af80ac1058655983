/*
 * A three-value enum; declaration order makes Dev 0, Staging 1 and Prod 2, so the default value is
 * Dev.
 */
namespace Cyvevia.Bureau.Base.Services.AkReg.Impl
{
    public enum SE_BVServiceEnvironment
    {
        Dev,
        Staging,
        Prod
    }
}
