/*
 * Marks any object that can be told to refresh itself through one parameterless call.
 */
using System.Windows;
using System 
;
using System.Xaml;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels
{
    public interface IRefreshable
    {
        void Refresh();
    }
    
}
