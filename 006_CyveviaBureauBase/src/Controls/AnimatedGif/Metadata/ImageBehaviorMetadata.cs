namespace Cyvevia.Bureau.Base.Controls.AnimatedGif.Metadata {
    /// <summary>
    /// Metadata and PropertyPaths for the ImageBehavior class
    /// </summary>
    public static class ImageBehaviorMetadata {
        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.GetAnimatedSource"/>
        /// </summary>
        public const string GetAnimatedSource = "GetAnimatedSource";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.SetAnimatedSource"/>
        /// </summary>
        public const string SetAnimatedSource = "SetAnimatedSource";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.AnimatedSourceProperty"/>
        /// </summary>
        public const string AnimatedSourceProperty = "AnimatedSourceProperty";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.AnimatedSourceChanged"/>
        /// </summary>
        public const string AnimatedSourceChanged = "AnimatedSourceChanged";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.InitAnimationOrImage"/>
        /// </summary>
        public const string InitAnimationOrImage = "InitAnimationOrImage";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.GetDecoder"/>
        /// </summary>
        public const string GetDecoder = "GetDecoder";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.MakeFrame(System.Windows.Controls.Image, System.Windows.Media.Imaging.BitmapSource)"/>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.MakeFrame"/>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo"/>
        /// </summary>
        public const string MakeFrame = "MakeFrame";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.GetFrameInfo(System.Windows.Controls.Image, System.Windows.Media.Imaging.BitmapSource)"/>
        /// </summary>
        public const string GetFrameInfo = "GetFrameInfo";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.GetQueryOrNull"/>
        /// </summary>
        public const string GetQueryOrNull = "GetQueryOrNull";

        /// <summary>
        /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo"/>
        /// </summary>
        public static class FrameInfoMetadata {
            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Delay"/>
            /// </summary>
            public const string Delay = "Delay";

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.DisposalMethod"/>
            /// </summary>
            public const string DisposalMethod = "DisposalMethod";

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Width"/>
            /// </summary>
            public const string Width = "Width";

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Height"/>
            /// </summary>
            public const string Height = "Height";

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Left"/>
            /// </summary>
            public const string Left = "Left";

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Top"/>
            /// </summary>
            public const string Top = "Top";

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Rect"/>
            /// </summary>
            public const string Rect = "Rect";

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Delay"/>.
            /// <para>Xaml declaration example:</para>
            /// <code>
            /// path="{x:Static metadata:ImageBehaviorMetadata.FrameInfoMetadata.DelayPath}"
            /// </code>
            /// </summary>
            public static System.Windows.PropertyPath DelayPath { get { return new System.Windows.PropertyPath(Delay); } }

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.DisposalMethod"/>.
            /// <para>Xaml declaration example:</para>
            /// <code>
            /// path="{x:Static metadata:ImageBehaviorMetadata.FrameInfoMetadata.DisposalMethodPath}"
            /// </code>
            /// </summary>
            public static System.Windows.PropertyPath DisposalMethodPath { get { return new System.Windows.PropertyPath(DisposalMethod); } }

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Width"/>.
            /// <para>Xaml declaration example:</para>
            /// <code>
            /// path="{x:Static metadata:ImageBehaviorMetadata.FrameInfoMetadata.WidthPath}"
            /// </code>
            /// </summary>
            public static System.Windows.PropertyPath WidthPath { get { return new System.Windows.PropertyPath(Width); } }

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Height"/>.
            /// <para>Xaml declaration example:</para>
            /// <code>
            /// path="{x:Static metadata:ImageBehaviorMetadata.FrameInfoMetadata.HeightPath}"
            /// </code>
            /// </summary>
            public static System.Windows.PropertyPath HeightPath { get { return new System.Windows.PropertyPath(Height); } }

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Left"/>.
            /// <para>Xaml declaration example:</para>
            /// <code>
            /// path="{x:Static metadata:ImageBehaviorMetadata.FrameInfoMetadata.LeftPath}"
            /// </code>
            /// </summary>
            public static System.Windows.PropertyPath LeftPath { get { return new System.Windows.PropertyPath(Left); } }

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Top"/>.
            /// <para>Xaml declaration example:</para>
            /// <code>
            /// path="{x:Static metadata:ImageBehaviorMetadata.FrameInfoMetadata.TopPath}"
            /// </code>
            /// </summary>
            public static System.Windows.PropertyPath TopPath { get { return new System.Windows.PropertyPath(Top); } }

            /// <summary>
            /// <see cref="Cyvevia.Bureau.Base.Controls.AnimatedGif.ImageBehavior.FrameInfo.Rect"/>.
            /// <para>Xaml declaration example:</para>
            /// <code>
            /// path="{x:Static metadata:ImageBehaviorMetadata.FrameInfoMetadata.RectPath}"
            /// </code>
            /// </summary>
            public static System.Windows.PropertyPath RectPath { get { return new System.Windows.PropertyPath(Rect); } }
        }
    }
}
