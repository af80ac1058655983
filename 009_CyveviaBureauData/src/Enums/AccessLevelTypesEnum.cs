/*
 * Access levels numbered from 1: Systemadministrator 1, Administrator 2, ClientResponsible 3; 0
 * names no level.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum AccessLevelTypesEnum : int
    {
        Systemadministrator = 1,
        Administrator,
        ClientResponsible,
    }
}
