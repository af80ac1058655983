using System.Runtime.InteropServices;
using Borland.Delphi;

namespace IAppServicesDelphiUnit
{
    /// <summary>The host program's application services as the Delphi code sees them (registered in TDelphiUnity by the host).</summary>
    [TUnitName("IAppServicesDelphiUnit")]
    public interface IAppServicesDelphi
    {
        bool IsPWC();
    }
}
