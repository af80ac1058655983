using System;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr
{
    /// <summary>
    /// Catches the exceptions nothing else handles, hands them to LogAction and tells the user.
    /// </summary>
    public interface IGlobalErrorHandling
    {
        bool UseGlobalErrorHandling { get; set; }
        Action<Exception> LogAction { get; set; }
    }
}
