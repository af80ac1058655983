// Replacement for DevExpress.Xpf.Core.DXDialog (DevExpress, which no registry serves), built on the WPF Window.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DevExpress.Xpf.Core
{
    /// <summary>
    /// A window that shows its content above a row of OK and Cancel buttons (in one StackPanel). OK
    /// closes it with DialogResult true, Cancel with false.
    /// </summary>
    public class DXDialog : Window
    {
        private static readonly ControlTemplate DialogTemplate = CreateTemplate();

        public DXDialog()
        {
            Template = DialogTemplate;
        }

        public Button OkButton { get; private set; }

        public Button CancelButton { get; private set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (OkButton != null)
                OkButton.Click -= OkButton_Click;
            if (CancelButton != null)
                CancelButton.Click -= CancelButton_Click;
            OkButton = GetTemplateChild("PART_OkButton") as Button;
            CancelButton = GetTemplateChild("PART_CancelButton") as Button;
            if (OkButton != null)
                OkButton.Click += OkButton_Click;
            if (CancelButton != null)
                CancelButton.Click += CancelButton_Click;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            CloseWith(true);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            CloseWith(false);
        }

        private void CloseWith(bool result)
        {
            // DialogResult can only be set on a window shown with ShowDialog.
            try
            {
                DialogResult = result;
            }
            catch (System.InvalidOperationException)
            {
                Close();
            }
        }

        /// <summary>
        /// The button row is fixed to OK and Cancel here. The DevExpress DXDialog instead chooses
        /// its buttons from its Buttons setting.
        /// </summary>
        private static ControlTemplate CreateTemplate()
        {
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            var decorator = new FrameworkElementFactory(typeof(AdornerDecorator));
            var dock = new FrameworkElementFactory(typeof(DockPanel));

            var buttons = new FrameworkElementFactory(typeof(StackPanel));
            buttons.SetValue(DockPanel.DockProperty, Dock.Bottom);
            buttons.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            buttons.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Right);
            buttons.SetValue(MarginProperty, new Thickness(8));
            buttons.AppendChild(CreateButton("PART_OkButton", "OK", true));
            buttons.AppendChild(CreateButton("PART_CancelButton", "Cancel", false));

            var content = new FrameworkElementFactory(typeof(ContentPresenter));

            dock.AppendChild(buttons);
            dock.AppendChild(content);
            decorator.AppendChild(dock);
            border.AppendChild(decorator);

            var template = new ControlTemplate(typeof(DXDialog)) { VisualTree = border };
            template.Seal();
            return template;
        }

        private static FrameworkElementFactory CreateButton(string name, string text, bool isDefault)
        {
            var button = new FrameworkElementFactory(typeof(Button), name);
            button.SetValue(ContentControl.ContentProperty, text);
            button.SetValue(MinWidthProperty, 75.0);
            button.SetValue(MarginProperty, new Thickness(4, 0, 0, 0));
            button.SetValue(isDefault ? Button.IsDefaultProperty : Button.IsCancelProperty, true);
            return button;
        }
    }
}
