/*
 * Names the image button's ImageButtonType dependency property in suffixed, plain and PropertyPath
 * form. It also names the button's image and type-change methods as string constants.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.Metadata
{
    public static class ImageButtonMetadata
    {
        public const string ImageButtonTypeProperty = "ImageButtonTypeProperty";

        public const string app = "app";

        public const string ImageButtonType = "ImageButtonType";
        public static PropertyPath ImageButtonTypePath { get { return new PropertyPath(ImageButtonType); } }

        /// <summary>
        /// The method names get no PropertyPath, because a path can only name a property.
        /// </summary>
        public const string SetImage = "SetImage";
        public const string GetImagePath = "GetImagePath";
        public const string ImageButtonTypeChanged = "ImageButtonTypeChanged";
        public const string SetContentOnType = "SetContentOnType";
    }
}
