using System.Threading;
using Cyvevia.Bureau.Base.Helper;
using System.Windows;

namespace Cyvevia.Bureau.Base.Interfaces.Metadata
{
    /// <summary>
    /// Информация необходимая для реализации ICancelable.
    /// </summary>
    public static class ICancelableMetadata
    {
        /// <summary>
        /// Токен по которому определяется необходимость завершения работы.
        /// </summary>
        public const string CancellationToken = "CancellationToken";
        /// <summary>
        /// Обработчик события завершения работы.
        /// </summary>
        public const string Cancel = "Cancel";

        /// <summary>
        /// Свойство, идентифицирующее токен по которому определяется необходимость завершения работы.
        /// См. описание свойства CancellationToken.
        /// </summary>
        public static PropertyPath CancellationTokenPath
        {
            // This creates a new PropertyPath on every read, so each caller gets its own instance.
            get
            {
                return new PropertyPath(CancellationToken);
            }
        }
    }
}
