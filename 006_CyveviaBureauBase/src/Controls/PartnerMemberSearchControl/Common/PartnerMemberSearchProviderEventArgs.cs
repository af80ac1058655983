using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common
{
    /// <summary>
    /// End of a partner/member search: the same result and cancel flag as a person search's.
    /// </summary>
    public class PartnerMemberSearchProviderEventArgs : SearchProviderEventArgs
    {
        public PartnerMemberSearchProviderEventArgs()
        {
        }

        public PartnerMemberSearchProviderEventArgs(object result)
            : base(result)
        {
        }

        public PartnerMemberSearchProviderEventArgs(object result, bool isCanceled)
            : base(result, isCanceled)
        {
        }
    }
}
