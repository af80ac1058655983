/*
 * Names the target environment passed with each activation-management call.
 */
namespace Cyvevia.Utils.Mithrandir
{
    public enum DeployEnvironment
    {
        Dev,
        Test,
        Staging,
        Production,
        CyveviaWebProxy,
        Mock
    }
}
