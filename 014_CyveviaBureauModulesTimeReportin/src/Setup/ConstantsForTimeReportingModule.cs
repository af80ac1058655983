/*
 * Compile-time string constants for the module: its display name and a GUID-formatted
 * AuthTimeReporting value.
 */
namespace Cyvevia.Bureau.Modules.TimeReportingModule.Setup
{
    public static class ConstantsForTimeReportingModule
    {
        public const string Name = "Byrä Tidrapportering";
        public const string AuthTimeReporting = "E1909178-8989-464E-A35A-8B13F9CE97E8";

    }
}
