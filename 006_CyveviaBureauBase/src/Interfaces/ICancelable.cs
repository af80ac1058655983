/*
 * Exposes a cancellation token together with a Cancel method that callers can invoke.
 */
using System.Threading;

namespace Cyvevia.Bureau.Base.Interfaces
{

    #region ICancelable
    public interface ICancelable
    {
        CancellationToken CancellationToken { get; }

        void Cancel();
    }
    #endregion //ICancelable
}
