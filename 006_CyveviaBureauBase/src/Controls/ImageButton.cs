/*
 * A WPF button whose content is an image and whose tooltip is a localized string, both picked from
 * an ImageButtonType value. The static constructor registers that dependency property with Save as
 * its default and a change callback. The instance constructor applies the shared button style and
 * sets the Save content directly. From then on, each change of the property goes through the
 * callback, which rebuilds the tooltip and image from a PNG in the assembly's resources.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Controls
{
    public class ImageButton : Button
    {
        public static readonly DependencyProperty ImageButtonTypeProperty;
        private readonly Application app;

        static ImageButton()
        {
            ImageButtonTypeProperty = DependencyProperty.Register("ImageButtonType", typeof(ImageButtonType),
                typeof(ImageButton),
                new UIPropertyMetadata(ImageButtonType.Save, ImageButtonTypeChanged));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(ImageButton),
                new FrameworkPropertyMetadata(typeof(ImageButton)));
        }

        public ImageButton()
        {
            app = Application.Current;
            // FindResource throws if the application resources lack this key, so any host
            // application must define it.
            Style = (Style)app.FindResource("NjButtonStyle");
            // The property system does not raise the change callback for the default value, so the
            // Save content is set here; later assigning Save again also raises no callback.
            SetContentOnType(ImageButtonType.Save);
        }

        public ImageButtonType ImageButtonType
        {
            get => (ImageButtonType)GetValue(ImageButtonTypeProperty);
            set => SetValue(ImageButtonTypeProperty, value);
        }

        private void SetImage(string imageFileName)
        {
            var img = new BitmapImage();
            // UriSource must be set between BeginInit and EndInit for the BitmapImage to load it.
            img.BeginInit();
            img.UriSource = new Uri(GetImagePath(imageFileName));
            img.EndInit();

            var titleImage = new Image
            {
                Source = img,
                Stretch = System.Windows.Media.Stretch.UniformToFill,
                StretchDirection = StretchDirection.Both,
                Name = "img"
            };

            // Each call replaces Content with a new Image, discarding whatever was shown before.
            Content = titleImage;
        }

        private static string GetImagePath(string imageName)
        {
            // The pack URI resolves only for files built as resources into the
            // Cyvevia.Bureau.Base assembly under Resources/Images.
            return
                $"pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/{imageName}";
        }

        private static void ImageButtonTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is static, so the owning instance is recovered from the sender.
            if (!(d is ImageButton imgBtn))
                return;

            imgBtn.SetContentOnType((ImageButtonType) e.NewValue);
        }

        private void SetContentOnType(ImageButtonType imageButtonType)
        {
            switch (imageButtonType)
            {
                case ImageButtonType.Save:
                    ToolTip = ResourcesBureauBase.Save;
                    SetImage("Save.png");
                    break;

                case ImageButtonType.Delete:
                    ToolTip = ResourcesBureauBase.Delete;
                    SetImage("Delete.png");
                    break;

                case ImageButtonType.Close:
                    ToolTip = ResourcesBureauBase.Close;
                    SetImage("Close.png");
                    break;

                case ImageButtonType.New:
                    ToolTip = ResourcesBureauBase.Create_New;
                    SetImage("New.png");
                    break;

                case ImageButtonType.Information:
                    ToolTip = ResourcesBureauBase.Information;
                    // Information maps to Help.png rather than a file named after the value.
                    SetImage("Help.png");
                    break;

                default:
                    // An ImageButtonType value without a case here throws. A new enum member
                    // therefore needs its own tooltip and image entry before it can be used.
                    throw new NotImplementedException(imageButtonType.ToString());
            }
        }
    }
}
