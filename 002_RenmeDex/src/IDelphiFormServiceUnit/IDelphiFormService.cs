using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;

namespace IDelphiFormServiceUnit
{
    /// <summary>The host program's service that shows, hides, refreshes and frees the Delphi forms (registered in TDelphiUnity).</summary>
    [TUnitName("IDelphiFormServiceUnit")]
    public interface IDelphiFormService
    {
        TModalResult ShowModal(TForm aForm, [In] TNotifyEvent aCurrentOnShowEvent, TDelphiFormOptions aOptions);
        void Show(TForm aForm);
        void Hide(TForm aForm);
        void Refresh(TForm aForm);
        void FreeForm(TForm aForm);
    }
}
