/*
 * Holds string keys whose values repeat their constant names exactly: one general
 * control-visibility key plus a series of SetVisibilityFor keys.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
  public static class SE_OfficialTypeDisplayMetadata
  {
    public const string SetControlVisibility = @"SetControlVisibility";
    
    /// <summary>
    /// The value keeps the non-ASCII ö and ä of the identifier, so an ASCII spelling would be a
    /// different string.
    /// </summary>
    public const string SetVisibilityForKommunOrkommunalförbund = @"SetVisibilityForKommunOrkommunalförbund";

    public const string SetVisibilityForBostadsrättsförening = @"SetVisibilityForBostadsrättsförening";

    public const string SetVisibilityForRegistreratTrossamfund = @"SetVisibilityForRegistreratTrossamfund";

    public const string SetVisibilityForEnkeltBolag = @"SetVisibilityForEnkeltBolag";

    public const string SetVisibilityForPrivatePerson = @"SetVisibilityForPrivatePerson";

    public const string SetVisibilityForJointStockCompany = @"SetVisibilityForJointStockCompany";

    public const string SetVisibilityForTradingCompany = @"SetVisibilityForTradingCompany";

    public const string SetVisibilityForProprietorship = @"SetVisibilityForProprietorship";

    public const string SetVisibilityForFoundation = @"SetVisibilityForFoundation";

    public const string SetVisibilityForKommanditBolag = @"SetVisibilityForKommanditBolag";

    /// <summary>
    /// This value must keep the same ö as its name; an ASCII substitute would no longer equal the
    /// identifier.
    /// </summary>
    public const string SetVisibilityForIdeellFörening = @"SetVisibilityForIdeellFörening";

    public const string SetVisibilityForEkonomiskFörening = @"SetVisibilityForEkonomiskFörening";
  }
}
