using System;
using System.Windows;
using Microsoft.Win32.SafeHandles;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Services
{
    public static class LogoMediumService
    {
        /// <summary>
        /// Relative pack URI, so it only resolves from a context that can load resources from the
        /// Cyvevia.Bureau.Base assembly.
        /// </summary>
        public static Uri GetLogoUri()
        {
            return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_Medium.png", UriKind.Relative);
        }
    }
}
