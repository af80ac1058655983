using System;
using System.Windows.Data;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    public class BindingNj : Binding
    {
        public BindingNj()
        {
            Init();
        }

        public BindingNj(string path)
            : base(path)
        {
            Init();
        }

        private void Init()
        {
            // We must also attach the exception callback handling to all bindings indirectly created
            // by SetupConfigurator. When a binding is created, it checks internal Binding instance for
            // this value and applies it.
            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;

            SetExceptionThrowing();
        }

        private void SetExceptionThrowing()
        {
            this.UpdateSourceExceptionFilter += ReturnExceptionHandler;
        }

        /// <summary>
        /// Concatenates the inner exception's text with no separator. Returning null tells WPF to
        /// ignore the exception, so no validation error is attached.
        /// </summary>
        private object ReturnExceptionHandler(object bindingExpression, Exception exception)
        {
            Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.Ok.Show(exception.Message + exception.InnerException,"",Cyvevia.Base.Services.DialogService.DialogServiceIconEnum.Asterisk,false);
            return null;
        }
    }
}
