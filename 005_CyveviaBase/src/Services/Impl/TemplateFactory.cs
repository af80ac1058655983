using System.Windows;

namespace Cyvevia.Base.Services.Impl
{
    public static class TemplateFactory
    {
        /// <summary>
        /// A data template that shows a new TView for each item.
        /// </summary>
        public static DataTemplate CreateDataTemplate<TView>() where TView : FrameworkElement
        {
            return new DataTemplate { VisualTree = new FrameworkElementFactory(typeof(TView)) };
        }
    }
}
