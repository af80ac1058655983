/*
 * Holds the SaveEmployee and CreateEmployee operation names as string constants equal to their
 * field names.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IEmployeeDataFacadeMetadata
    {
        public const string SaveEmployee = "SaveEmployee";

        public const string CreateEmployee = "CreateEmployee";
    }
}
