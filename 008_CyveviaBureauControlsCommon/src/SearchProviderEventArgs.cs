/*
 * Event data for a finished search: both shorter constructors chain to the two-argument one, so
 * omitted values become a null Result and IsCanceled false, both read-only outside the class.
 */
using System;

namespace Cyvevia.Bureau.Controls.Common
{
    public class SearchProviderEventArgs : EventArgs
    {
        public SearchProviderEventArgs()
            : this(null, false)
        {
        }

        public SearchProviderEventArgs(object result)
            : this(result, false)
        {
        }

        public SearchProviderEventArgs(object result, bool isCanceled)
        {
            Result = result;
            IsCanceled = isCanceled;
        }

        public object Result { get; private set; }
        public bool IsCanceled { get; private set; }
    }
}
