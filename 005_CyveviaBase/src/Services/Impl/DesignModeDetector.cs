using System.ComponentModel;
using System.Windows;

namespace Cyvevia.Base.Services.Impl
{
    /// <summary>
    /// Whether the code runs inside a XAML designer rather than in the application.
    /// </summary>
    public static class DesignModeDetector
    {
        private static bool? isInDesignMode;

        public static bool IsInDesignModeStatic
        {
            get
            {
                if (!isInDesignMode.HasValue)
                {
                    isInDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());
                }
                return isInDesignMode.Value;
            }
        }
    }
}
