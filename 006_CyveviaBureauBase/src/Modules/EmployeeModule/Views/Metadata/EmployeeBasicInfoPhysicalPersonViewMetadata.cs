/*
 * A literal, not nameof, so renaming the constant leaves its value as "SetInitialFocus".
 */
namespace Cyvevia.Bureau.Base.Modules.EmployeeModule.Views.Metadata
{
    public static class EmployeeBasicInfoPhysicalPersonViewMetadata
    {
        public const string SetInitialFocus = "SetInitialFocus";
    }
}
