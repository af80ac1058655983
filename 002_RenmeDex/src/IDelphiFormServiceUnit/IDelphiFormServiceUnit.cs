/*
 * Static helpers send form operations (modal show, show, hide, refresh and free) through an
 * IDelphiFormService taken from the TDelphiUnity container. When the container returns no service,
 * they call the form directly. Show and ShowModal send an "opened" analytics event before the form
 * appears. The service path of Hide and ShowModal also sends a "closed" event afterwards. All
 * events depend on the static SendAnalyticEvents flag. TDelphiFormServiceMock can register itself
 * as that service and passes each call straight to the form. Both classes' static constructors run
 * the unit's class constructor before any of their members are used.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using SolvaVex;
using Borland.Vcl;
using DelphiUnityUnit;

namespace IDelphiFormServiceUnit
{
    [TUnitName("IDelphiFormServiceUnit")]
    public class TDelphiFormServiceHelper 
    {
        
        /// <summary>
        /// Defaults to false as a static bool, so no analytics events are sent until some code sets
        /// it.
        /// </summary>
        public static bool SendAnalyticEvents;
        
        /// <summary>
        /// Event name used when a form is shown; the closed counterpart below pairs with it.
        /// </summary>
        internal const string cDelphiFormOpened = "UsedDelphiForms";
        
        internal const string cDelphiFormClosed = "ClosedDelphiForm";
        
        /// <summary>
        /// cHide, cShow and cShowModal go into FreeText2 and record which call produced the event.
        /// </summary>
        internal const string cHide = "Hide";
        
        internal const string cShow = "Show";
        
        internal const string cShowModal = "ShowModal";
        
        /// <summary>
        /// Creates one analytics event named aAnalyticName, with the form's class name in FreeText1
        /// and the operation in FreeText2. Any exception from creating or sending it is swallowed,
        /// so analytics can never break the form call around it.
        /// </summary>
        public static void SendFormUsageEvent([In] string aAnalyticName, [In] string aFormName, [In] string aAdditionalInfo)
        {
            try {
                if (!TDelphiFormServiceHelper.SendAnalyticEvents) {
                    return;
                }
                ICyveviaAnalyticSingleEvent lCyveviaAnalyticSingleEvent = TCyveviaAnalytics.CreateSingleEvent(aAnalyticName);
                lCyveviaAnalyticSingleEvent.Info.FreeText1 = aFormName;
                lCyveviaAnalyticSingleEvent.Info.FreeText2 = aAdditionalInfo;
                lCyveviaAnalyticSingleEvent.Send();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// The opened event is sent before the service check, so it goes out on both paths. Only
        /// the service path passes the form's current OnShow handler and aOptions, and only that
        /// path sends a closed event afterwards.
        /// </summary>
        public static TModalResult ShowModal(TForm aForm, [DefaultParameterValue(null)] TDelphiFormOptions aOptions)
        {
            TModalResult result;
            IDelphiFormService lDelphiFormService = (IDelphiFormService) TDelphiUnity.GetInstance().Resolve(typeof(IDelphiFormService), false);
            TDelphiFormServiceHelper.SendFormUsageEvent(TDelphiFormServiceHelper.cDelphiFormOpened, TObjectHelper.ClassName(TObjectHelper.ClassType(aForm)), TDelphiFormServiceHelper.cShowModal);
            if (lDelphiFormService != null) {
                result = lDelphiFormService.ShowModal(aForm, aForm.OnShow, aOptions);
                // The closed event is skipped if aForm is null by the time the modal call returns.
                if (aForm != null) {
                    TDelphiFormServiceHelper.SendFormUsageEvent(TDelphiFormServiceHelper.cDelphiFormClosed, TObjectHelper.ClassName(TObjectHelper.ClassType(aForm)), TDelphiFormServiceHelper.cShowModal);
                }
                
            }
            else {
                result = (TModalResult) aForm.ShowModal();
            }
            
            return result;
        }
        
        /// <summary>
        /// Sends no analytics; freeing goes to the service when one is registered, otherwise the
        /// form frees itself.
        /// </summary>
        public static void FreeForm(TForm aForm)
        {
            IDelphiFormService lDelphiFormService = (IDelphiFormService) TDelphiUnity.GetInstance().Resolve(typeof(IDelphiFormService), false);
            if (lDelphiFormService != null) {
                lDelphiFormService.FreeForm(aForm);
            }
            else {
                aForm.Free();
            }
            
        }
        
        /// <summary>
        /// Only an opened event is sent here; the matching closed event comes from Hide.
        /// </summary>
        public static void Show(TForm aForm)
        {
            IDelphiFormService lDelphiFormService = (IDelphiFormService) TDelphiUnity.GetInstance().Resolve(typeof(IDelphiFormService), false);
            TDelphiFormServiceHelper.SendFormUsageEvent(TDelphiFormServiceHelper.cDelphiFormOpened, TObjectHelper.ClassName(TObjectHelper.ClassType(aForm)), TDelphiFormServiceHelper.cShow);
            if (lDelphiFormService != null) {
                lDelphiFormService.Show(aForm);
            }
            else {
                aForm.Show();
            }
            
        }
        
        public static void Hide(TForm aForm)
        {
            // The closed event below follows only the service call, so a direct aForm.Hide sends
            // nothing.
            IDelphiFormService lDelphiFormService = (IDelphiFormService) TDelphiUnity.GetInstance().Resolve(typeof(IDelphiFormService), false);
            if (lDelphiFormService != null) {
                lDelphiFormService.Hide(aForm);
                if (aForm != null) {
                    TDelphiFormServiceHelper.SendFormUsageEvent(TDelphiFormServiceHelper.cDelphiFormClosed, TObjectHelper.ClassName(TObjectHelper.ClassType(aForm)), TDelphiFormServiceHelper.cHide);
                }
                
            }
            else {
                aForm.Hide();
            }
            
        }
        
        /// <summary>
        /// Refresh sends no analytics event on either path.
        /// </summary>
        public static void Refresh(TForm aForm)
        {
            IDelphiFormService lDelphiFormService = (IDelphiFormService) TDelphiUnity.GetInstance().Resolve(typeof(IDelphiFormService), false);
            if (lDelphiFormService != null) {
                lDelphiFormService.Refresh(aForm);
            }
            else {
                aForm.Refresh();
            }
            
        }

        /// <summary>
        /// Forces the unit's class constructor to run before any helper member is used.
        /// </summary>
        static TDelphiFormServiceHelper()
        {
            RuntimeHelpers.RunClassConstructor(typeof(IDelphiFormServiceUnit.Units.IDelphiFormServiceUnit).TypeHandle);
        }

    }


    [TUnitName("IDelphiFormServiceUnit")]
    public class TDelphiFormServiceMock : IDelphiFormService
    {
        
        /// <summary>
        /// Once registered, the helpers take the service path, so closed events are sent for Hide
        /// and ShowModal.
        /// </summary>
        public static void RegisterInUnity()
        {
            TDelphiUnity.GetInstance().RegisterTypeAsSingelton(typeof(IDelphiFormService), new TDelphiFormServiceMock());
        }
        
        public void FreeForm(TForm aForm)
        {
            aForm.Free();
        }
        
        public void Hide(TForm aForm)
        {
            aForm.Hide();
        }
        
        public void Refresh(TForm aForm)
        {
            aForm.Refresh();
        }
        
        public void Show(TForm aForm)
        {
            aForm.Show();
        }
        
        /// <summary>
        /// The OnShow handler and options are ignored; the form's own ShowModal result is cast and
        /// returned.
        /// </summary>
        public TModalResult ShowModal(TForm aForm, [In] TNotifyEvent aCurrentOnShowEvent, TDelphiFormOptions aOptions)
        {
            TModalResult result = (TModalResult) aForm.ShowModal();
            
            return result;
        }

        static TDelphiFormServiceMock()
        {
            RuntimeHelpers.RunClassConstructor(typeof(IDelphiFormServiceUnit.Units.IDelphiFormServiceUnit).TypeHandle);
        }

    }

}
