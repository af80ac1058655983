using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities.Impl
{
    /// <summary>
    ///     Main window settings class
    /// </summary>
    public static class MainWindowSettings
    {
        /// <summary>
        ///     Height
        /// </summary>
        public static int? Height { get; set; }

        /// <summary>
        ///     Width
        /// </summary>
        public static int? Width { get; set; }

        /// <summary>
        ///     Left
        /// </summary>
        public static int? Left { get; set; }

        /// <summary>
        ///     Top
        /// </summary>
        public static int? Top { get; set; }

        /// <summary>
        ///     Window state
        /// </summary>
        public static WindowState WindowState { get; set; }
    }
}
