/*
 * Interface with a fixed Guid exposing one yes-or-no feature check.
 */
namespace RalnoVik
{
    using Borland.Delphi;
    using System;
    using System.Runtime.InteropServices;

    [TUnitName("RalnoVik"), Guid("3A2B9B3B-FDA0-4296-A5D5-D158ED30BD7F")]
    public interface IFenneTix
    {
        bool FeatureEnabled();
    }
}
