/*
 * Holds the names of the TimeViewArguments constants as strings. Each value comes from nameof and
 * equals its own identifier, and the members match TimeViewArguments one for one in name and
 * order, so a switch added or renamed there needs the same change here for the two lists to line
 * up.
 */
namespace Cyvevia.Bureau.Base.Constants.Metadata
{
    public static class TimeViewArgumentsMetadata
    {
        public const string Syverex = nameof(Syverex);
        public const string Help = nameof(Help);
        public const string Exit = nameof(Exit);
        public const string WindowState = nameof(WindowState);
        public const string DocumentId = nameof(DocumentId);
        public const string CustomerId = nameof(CustomerId);
        public const string CustomerCode = nameof(CustomerCode);
        public const string TimeReg = nameof(TimeReg);
        public const string TimeRegTaskId = nameof(TimeRegTaskId);
        public const string TimeRegCustomerId = nameof(TimeRegCustomerId);
        public const string ViewTimeRegWeek = nameof(ViewTimeRegWeek);
        public const string Servername = nameof(Servername);
        public const string Username = nameof(Username);
        public const string Password = nameof(Password);
        public const string Language = nameof(Language);
        public const string Refresh = nameof(Refresh);
        public const string BringToFront = nameof(BringToFront);
    }
}
