/*
 * Holds the client operation module's name and its administration operation code as compile-time
 * string constants.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Setup
{
    public static class ConstantsForOperation
    {
        public const string Name = "Moment";
        public const string AuthOperationAdministration = "BDAE4782-E4FD-477F-A7CB-038F6D6F04D1";
    }
}
