/*
 * Hands out a cancellation token. On Cancel, it signals the current source and then swaps in a
 * fresh one, so tokens read earlier stay cancelled and tokens read afterwards start uncancelled.
 */
using System.Threading;
using Cyvevia.Bureau.Base.Interfaces;

namespace Cyvevia.Bureau.Base.Helper
{
    public class CancelableManager : ICancelable
    {
        private CancellationTokenSource CancellationTokenSource;

        public CancelableManager()
        {
            CancellationTokenSource = new CancellationTokenSource();
        }

        public System.Threading.CancellationToken CancellationToken { get { return CancellationTokenSource.Token; } }

        public void Cancel()
        {
            CancellationTokenSource.Cancel();
            CancellationTokenSource = new CancellationTokenSource();
        }
    }
}
