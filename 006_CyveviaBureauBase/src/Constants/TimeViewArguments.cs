/*
 * Holds command-line style switch strings, each a double dash followed by the member name in
 * lowercase; for example WindowState maps to --windowstate. Since they are const, referencing
 * assemblies embed the values at compile time. Their names are mirrored as strings in
 * TimeViewArgumentsMetadata.
 */
namespace Cyvevia.Bureau.Base.Constants
{
    public static class TimeViewArguments
    {
        public const string Syverex = "--syverex";
        public const string Help = "--help";
        public const string Exit = "--exit";
        public const string WindowState = "--windowstate";
        public const string DocumentId = "--documentid";
        public const string CustomerId = "--customerid";
        public const string CustomerCode = "--customercode";
        public const string TimeReg = "--timereg";
        public const string TimeRegTaskId = "--timeregtaskid";
        public const string TimeRegCustomerId = "--timeregcustomerid";
        public const string ViewTimeRegWeek = "--viewtimeregweek";
        public const string Servername = "--servername";
        public const string Username = "--username";
        public const string Password = "--password";
        public const string Language = "--language";
        public const string Refresh = "--refresh";
        public const string BringToFront = "--bringtofront";
    }
}
