using Cyvevia.Base.Services.Impl;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    /// <summary>
    /// App-level view model base, derived from CyveviaViewModelBase.
    /// </summary>
    public abstract class ViewModelBase : CyveviaViewModelBase
    {
        #region >>> Constructors


        /// <summary>
        /// The constructor that takes no parameters.
        /// </summary>
        protected ViewModelBase()
        {
        }


        #endregion
    }
}
