/*
 * Gives each image file under Resources/Images a static class with three getters that reach the
 * same embedded resource in three forms: a root-relative component path, an absolute pack URI, and
 * a new BitmapImage loaded from that pack URI. The classes hold no state and share no code. Each
 * getter builds a new object from its own string literal every time it is read. Callers pick a
 * form: the relative Uri when a base URI will resolve it, the absolute Uri when none exists, or
 * Source for a ready image object.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.Metadata
{
    /// <summary>
    /// Each class name is the file name with its first letter upper-cased and the extension added
    /// as a suffix. So MI_stamp_white_73x73.png becomes MI_stamp_white_73x73Png, and r.jpg further
    /// down becomes RJpg.
    /// </summary>
    public static class MI_stamp_white_73x73Png
    {
        /// <summary>
        /// The leading "/Cyvevia.Bureau.Base;component/" names the assembly that holds the file,
        /// so the path points into this assembly even when the XAML or code using it lives
        /// elsewhere. Being relative, it has to be resolved against a base URI by whatever consumes
        /// it.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MI_stamp_white_73x73.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MI_stamp_white_73x73.png"); } }
        /// <summary>
        /// Builds the image from its own copy of the absolute literal and does not read PackUri.
        /// Editing the path in one getter therefore leaves the other two unchanged. Every read
        /// returns a new BitmapImage.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MI_stamp_white_73x73.png")); } }
    }
    /// <summary>
    /// Being static with only computed getters, the class stores nothing and does no work until a
    /// property is read. Each read then repeats the whole construction.
    /// </summary>
    public static class NavigatePng
    {
        /// <summary>
        /// IsAbsoluteUri is false for this Uri, so members such as AbsolutePath or Host throw
        /// InvalidOperationException on it. Resolve it against a base first, or use PackUri.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/navigate.png", System.UriKind.Relative); } }
        /// <summary>
        /// Uri compares by value and overloads ==, so two reads of PackUri compare equal even
        /// though each read allocates a separate Uri.
        /// </summary>
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/navigate.png"); } }
        /// <summary>
        /// BitmapImage is a DependencyObject and compares by reference, so two reads of Source
        /// never compare equal. A caller that needs one shared instance must keep the first result.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/navigate.png")); } }
    }
    /// <summary>
    /// The literals keep each file's own casing, for example New.png here and news.png below. The
    /// class name changes only the first letter and adds the suffix.
    /// </summary>
    public static class NewPng
    {
        /// <summary>
        /// Constructing a Uri only parses the string and never checks that the resource exists. A
        /// misspelled path here surfaces only later, when something loads an image from it.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/New.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/New.png"); } }
        /// <summary>
        /// Unlike the two Uri getters, constructing a BitmapImage from a Uri starts loading that
        /// resource. This getter is therefore the first place a wrong path fails, rather than
        /// returning a Uri that leads nowhere.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/New.png")); } }
    }
    /// <summary>
    /// Image paths live only in these literals, so each new image in Resources/Images needs its own
    /// class with the same three getters.
    /// </summary>
    public static class NewClientPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/NewClient.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NewClient.png"); } }
        /// <summary>
        /// The BitmapImage returned here is not frozen, so it belongs to the thread that read the
        /// property. Code that hands it to another thread has to freeze it first.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NewClient.png")); } }
    }
    /// <summary>
    /// Reading Source on a background thread creates an image that other threads cannot use until
    /// it is frozen. Reading it on the UI thread avoids that for display.
    /// </summary>
    public static class NewDocumentPng
    {
        /// <summary>
        /// The text before ";component/" names the assembly holding the file, and the text after it
        /// is the file's path inside that assembly. Both must match the build for the Uri to
        /// resolve.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/NewDocument.png", System.UriKind.Relative); } }
        /// <summary>
        /// ToString and OriginalString give back the literal as written, including the
        /// comma-encoded authority. This string can be pasted into markup to reach the same
        /// resource.
        /// </summary>
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NewDocument.png"); } }
        /// <summary>
        /// The new BitmapImage's UriSource is the absolute pack Uri passed to its constructor, so
        /// it equals what PackUri returns.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NewDocument.png")); } }
    }
    /// <summary>
    /// Renaming or moving this file means editing three literals in this class, one per getter. A
    /// missed literal leaves the getters pointing at different paths.
    /// </summary>
    public static class NewFolderPng
    {
        /// <summary>
        /// Root-relative means the Uri begins with "/". Resolved against any base with the pack
        /// application authority, it lands at the same place no matter where the base's own path
        /// points.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/NewFolder.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NewFolder.png"); } }
        /// <summary>
        /// Every read creates a separate decoded image. Binding it per item in a long list creates
        /// as many image objects as reads.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NewFolder.png")); } }
    }
    /// <summary>
    /// news.png, news_metro.png and newspaper.png are three separate files with three classes. No
    /// class falls back to another when a file is missing.
    /// </summary>
    public static class NewsPng
    {
        /// <summary>
        /// The lower-case literal here yields NewsPng, because only the class name gets an
        /// upper-case first letter.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/news.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/news.png"); } }
        /// <summary>
        /// As with every Source getter, the image loads from the absolute literal, not from the
        /// relative path above.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/news.png")); } }
    }
    /// <summary>
    /// The "_metro" files follow the same shape as their plain counterparts. Nothing here links the
    /// two, so a caller chooses between them by naming the class.
    /// </summary>
    public static class News_metroPng
    {
        /// <summary>
        /// The underscore in the file name carries into the class name unchanged, so news_metro.png
        /// becomes News_metroPng.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/news_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/news_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/news_metro.png")); } }
    }
    /// <summary>
    /// Only this file refers to these paths, so removing a class drops just the typed access to
    /// that image. Code that uses the literal directly is unaffected.
    /// </summary>
    public static class NewspaperPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/newspaper.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/newspaper.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/newspaper.png")); } }
    }
    /// <summary>
    /// Case in the class name follows the file name. nj_play_large.png gives Nj_play_largePng,
    /// while NJ_stamp_white_73x73.png below keeps its upper-case prefix as NJ_stamp_white_73x73Png.
    /// </summary>
    public static class Nj_play_largePng
    {
        /// <summary>
        /// With UriKind.Relative the constructor rejects a string that parses only as absolute, so
        /// this literal must stay scheme-less.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/nj_play_large.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/nj_play_large.png"); } }
        /// <summary>
        /// A decode error, such as a file that is not a valid image, also surfaces on this read,
        /// not on reads of the Uri getters.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/nj_play_large.png")); } }
    }
    /// <summary>
    /// This class and MI_stamp_white_73x73Png point at different files that share the _white_73x73
    /// suffix, so each must be present in the assembly.
    /// </summary>
    public static class NJ_stamp_white_73x73Png
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/NJ_stamp_white_73x73.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NJ_stamp_white_73x73.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NJ_stamp_white_73x73.png")); } }
    }
    /// <summary>
    /// Digits in a file name carry over into the class name unchanged, so NJ_user3merge.png becomes
    /// NJ_user3mergePng.
    /// </summary>
    public static class NJ_user3mergePng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/NJ_user3merge.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NJ_user3merge.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/NJ_user3merge.png")); } }
    }
    /// <summary>
    /// note_add.png, note_large.png, note_metro.png, note_metro_large.png and notes.png are five
    /// separate resources, each with its own class and its own three literals.
    /// </summary>
    public static class Note_addPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/note_add.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/note_add.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/note_add.png")); } }
    }
    /// <summary>
    /// Size words such as "large" are part of the file name only. This getter sets no decode size,
    /// so the image keeps the file's own pixel dimensions.
    /// </summary>
    public static class Note_largePng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/note_large.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/note_large.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/note_large.png")); } }
    }
    public static class Note_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/note_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/note_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/note_metro.png")); } }
    }
    /// <summary>
    /// This is the longest of the note_ names. Its class name keeps both underscores:
    /// Note_metro_largePng.
    /// </summary>
    public static class Note_metro_largePng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/note_metro_large.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/note_metro_large.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/note_metro_large.png")); } }
    }
    public static class NotesPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/notes.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/notes.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/notes.png")); } }
    }
    /// <summary>
    /// offlamp.png and onlamp.png are separate images. A caller switching between them reads Source
    /// from two different classes and gets a new object on each read.
    /// </summary>
    public static class OfflampPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/offlamp.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/offlamp.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/offlamp.png")); } }
    }
    /// <summary>
    /// Toggling by reading OnlampPng.Source repeatedly creates a new image each time. Holding the
    /// two results once avoids repeated loading.
    /// </summary>
    public static class OnlampPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/onlamp.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/onlamp.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/onlamp.png")); } }
    }
    public static class OperationPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/operation.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/operation.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/operation.png")); } }
    }
    /// <summary>
    /// outbox.png and outbox_full.png are independent files, and neither getter checks which one
    /// exists.
    /// </summary>
    public static class OutboxPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/outbox.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/outbox.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/outbox.png")); } }
    }
    public static class Outbox_fullPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/outbox_full.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/outbox_full.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/outbox_full.png")); } }
    }
    /// <summary>
    /// The literal keeps the capital P of Padlock.png, so the path inside the assembly is spelled
    /// that way.
    /// </summary>
    public static class PadlockPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Padlock.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Padlock.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Padlock.png")); } }
    }
    /// <summary>
    /// The .jpg extension gives the suffix Jpg instead of Png. The three getters work the same way
    /// whatever the file format.
    /// </summary>
    public static class PdfJpg
    {
        /// <summary>
        /// The relative form holds the same component path as PackUri below, just without the pack
        /// authority.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/pdf.jpg", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/pdf.jpg"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/pdf.jpg")); } }
    }
    /// <summary>
    /// Like the other brand-neutral entries, this class only wraps the file path and carries no
    /// behaviour of its own.
    /// </summary>
    public static class PenneoPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Penneo.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Penneo.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Penneo.png")); } }
    }
    /// <summary>
    /// PersonList.png and PersonList_metro.png pair up the same way as the other plain and _metro
    /// files.
    /// </summary>
    public static class PersonListPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/PersonList.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/PersonList.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/PersonList.png")); } }
    }
    public static class PersonList_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/PersonList_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/PersonList_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/PersonList_metro.png")); } }
    }
    /// <summary>
    /// phone.png and phone_metro.png are separate resources. Reading one never loads the other.
    /// </summary>
    public static class PhonePng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/phone.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/phone.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/phone.png")); } }
    }
    public static class Phone_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/phone_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/phone_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/phone_metro.png")); } }
    }
    /// <summary>
    /// play.png, play_metro.png and play_metro_black.png are three files. Also separate from these
    /// is nj_play_large.png above.
    /// </summary>
    public static class PlayPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/play.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/play.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/play.png")); } }
    }
    public static class Play_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/play_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/play_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/play_metro.png")); } }
    }
    /// <summary>
    /// The "_black" variant is a separate file alongside the _metro one. A caller picks it by class
    /// name, and no theme choice is made here.
    /// </summary>
    public static class Play_metro_blackPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/play_metro_black.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/play_metro_black.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/play_metro_black.png")); } }
    }
    /// <summary>
    /// print.png and printer_metro.png have different stems, so their classes are PrintPng and
    /// Printer_metroPng and do not pair by name.
    /// </summary>
    public static class PrintPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/print.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/print.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/print.png")); } }
    }
    public static class Printer_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/printer_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/printer_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/printer_metro.png")); } }
    }
    /// <summary>
    /// Only one letter forms this file stem, so the class is RJpg. Its getters follow the same
    /// rules as every other class.
    /// </summary>
    public static class RJpg
    {
        /// <summary>
        /// Like every RelativePackUri, this must be combined with a base before it can be opened.
        /// On its own it has no scheme or authority.
        /// </summary>
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/r.jpg", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/r.jpg"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/r.jpg")); } }
    }
    /// <summary>
    /// refresh.png and refresh_metro.png each get their own class, following the same plain and
    /// _metro pattern as the other pairs.
    /// </summary>
    public static class RefreshPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/refresh.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/refresh.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/refresh.png")); } }
    }
    public static class Refresh_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/refresh_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/refresh_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/refresh_metro.png")); } }
    }
    public static class ResetPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/reset.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/reset.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/reset.png")); } }
    }
    /// <summary>
    /// RespiteClientList.png keeps its mixed casing in the literal, and its class adds only the Png
    /// suffix.
    /// </summary>
    public static class RespiteClientListPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/RespiteClientList.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/RespiteClientList.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/RespiteClientList.png")); } }
    }
    public static class RespiteClientList_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/RespiteClientList_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/RespiteClientList_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/RespiteClientList_metro.png")); } }
    }
    /// <summary>
    /// return.png and return_metro.png are separate. The class name ReturnPng is needed because
    /// return alone is a C# keyword.
    /// </summary>
    public static class ReturnPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/return.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/return.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/return.png")); } }
    }
    public static class Return_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/return_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/return_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/return_metro.png")); } }
    }
    /// <summary>
    /// Save.png starts with a capital S, while save_metro.png and save_metro_black.png below start
    /// lower-case. Each literal keeps its own file's casing.
    /// </summary>
    public static class SavePng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Save.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Save.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Save.png")); } }
    }
    public static class Save_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/save_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/save_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/save_metro.png")); } }
    }
    /// <summary>
    /// A third save variant with its own class. Every variant, like every class here, costs three
    /// literals to keep in step.
    /// </summary>
    public static class Save_metro_blackPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/save_metro_black.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/save_metro_black.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/save_metro_black.png")); } }
    }
    /// <summary>
    /// Search.png and Search_metro.png both start with a capital S in the literals, so both class
    /// names match their stems directly.
    /// </summary>
    public static class SearchPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Search.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Search.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Search.png")); } }
    }
    public static class Search_metroPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Search_metro.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Search_metro.png"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Search_metro.png")); } }
    }
    /// <summary>
    /// This last class has the same shape as the first. Each read of its getters builds a new Uri
    /// or a new BitmapImage from the SendDocumentByMail.png literal.
    /// </summary>
    public static class SendDocumentByMailPng
    {
        public static System.Uri RelativePackUri { get { return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/SendDocumentByMail.png", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/SendDocumentByMail.png"); } }
        /// <summary>
        /// As with every Source getter, the image is created on the reading thread and is not
        /// frozen. It also loads from the absolute literal, not from PackUri.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage (new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/SendDocumentByMail.png")); } }
    }
}
