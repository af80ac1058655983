using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;
using Brush = System.Windows.Media.Brush;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services.Impl
{
    /// <summary>
    ///     Buttons library service
    /// </summary>
    class ButtonsLibraryService : IButtonsLibraryService
    {
        /// <summary>
        ///     Buttons library
        /// </summary>
        private readonly List<IEntryPoint> library;

        /// <summary>
        ///     Unity container
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="unityContainer"> Unity container </param>
        public ButtonsLibraryService(IUnityContainer unityContainer)
        {
            // Setting unity container
            container = unityContainer;
            // Creating new instance of library
            library = new List<IEntryPoint>();
        }
        
        /// <summary>
        ///     Updated - this event will raise when content of buttons library is updated
        /// </summary>
        public event EventHandler LibraryContentUpdated;

        /// <summary>
        ///     Register new entry point
        /// </summary>
        /// <param name="entryPoint"> Entry point instance </param>
        public void RegisterNewEntryPoint(IEntryPoint entryPoint)
        {
            // A null entry point is ignored, and no event is raised.
            if (entryPoint == null)
            {
                return;
            }

            // No duplicate check, so the same instance can be registered more than once.
            library.Add(entryPoint);
            OnLibraryContentUpdated();
        }

        /// <summary>
        ///     Getter library
        /// </summary>
        public List<IEntryPoint> Library => library;

        /// <summary>
        ///     Register entry point
        /// </summary>
        /// <param name="caption"> Caption to be displayed </param>
        /// <param name="icon"> Icon to be displayed </param>
        /// <param name="function"> Content initializer </param>
        /// <param name="color"> Color </param>
        /// <param name="isEnabled"> Is Enabled </param>
        /// <param name="buttonTypeId"> Button type id </param>
        /// <returns> Entry point </returns>
        public IStatusIndicator RegisterEntryPoint(string caption, Image icon, Func<object> function, Brush color, 
            bool isEnabled, int buttonTypeId)
        {
            // Like RegisterNewEntryPoint, this path raises LibraryContentUpdated.
            // Subscribers are notified once the new button is added to Library.
            IEntryPoint newEntryPoint = container.Resolve<IEntryPoint>();
            newEntryPoint.Caption = caption;
            newEntryPoint.Icon = icon;
            newEntryPoint.Function = function;
            newEntryPoint.Color = color;
            newEntryPoint.IsEnabled = isEnabled;
            newEntryPoint.Type = buttonTypeId;

            library.Add(newEntryPoint);
            OnLibraryContentUpdated();
            // The returned indicator is the same instance stored in the library, so callers can
            // update that button's status through it.
            return newEntryPoint;
        }

        /// <summary>
        ///     Invoke Library content updated
        /// </summary>
        private void OnLibraryContentUpdated()
        {
            // Subscribers run synchronously on the registering thread.
            LibraryContentUpdated?.Invoke(this, new EventArgs());
        }
    }
}
