namespace Cyvevia.Base.Services.DialogService
{
    /// <summary>
    /// The icon a message box shows. There are four pictures (error, information, question mark,
    /// warning); the other names that callers use stand for one of them.
    /// </summary>
    public enum DialogServiceIconEnum
    {
        None = 0,
        Error = 1,
        Information = 2,
        Questionmark = 3,
        Warning = 4,

        Question = Questionmark,
        Info = Information,
        Informational = Information,
        Asterisk = Information,
        Critical = Error,
        Stop = Error,
        Icon_Delete = Warning
    }
}
