/*
 * Declares a view model holding a settable list of slim tokens.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IAttachedTokensVM
    {
        List<SlimToken> Tokens { get; set; }
    }
}
