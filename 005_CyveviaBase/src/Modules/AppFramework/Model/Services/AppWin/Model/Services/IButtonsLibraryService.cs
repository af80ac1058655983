/*
 * Holds registered entry points as a list; registering one returns an IStatusIndicator for later
 * status updates, and LibraryContentUpdated announces changes to the library.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Media;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services
{
    internal interface IButtonsLibraryService
    {
        event EventHandler LibraryContentUpdated;
        List<IEntryPoint> Library { get; }

        /// <summary>
        /// buttonTypeId corresponds to IEntryPoint.Type.
        /// </summary>
        IStatusIndicator RegisterEntryPoint(string caption, Image icon, Func<object> function, System.Windows.Media.Brush color, bool isEnabled,
            int buttonTypeId);

    }
}
