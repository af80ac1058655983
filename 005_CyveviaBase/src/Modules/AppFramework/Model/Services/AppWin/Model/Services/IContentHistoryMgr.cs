using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services
{
    /// <summary>
    /// The history of the content shown in the main window.
    /// </summary>
    internal interface IContentHistoryMgr
    {
        void Add(IEntryPoint toAdd);
        void Add(object toAdd);
        object Previous();
        object Next();
        bool IsFirst();
        bool IsLast();
    }
}
