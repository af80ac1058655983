/*
 * Provides each image stored directly under Resources/Images of the Cyvevia.Bureau.Base assembly
 * as its own static class. Each class offers the image as a relative pack URI, an absolute pack
 * URI and a BitmapImage that is built on every read. The files include PNG, GIF, JPEG and BMP
 * formats, and BitmapImage decodes all of them through the same constructor. No class keeps state
 * between reads, and no class depends on another. Class names come from the file names, so two
 * files that differ only in extension still get distinct classes.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.Metadata
{
	public static class Settings_metroPng {
		/// <summary>
		/// Relative pack URI. The leading "/Cyvevia.Bureau.Base;component" names the assembly that
		/// holds the resource, so it points at the same image from XAML or code in any assembly of
		/// the application. A new Uri is built on every read. Uri compares by value, so Equals
		/// still matches across reads, but reference comparison never does.
		/// </summary>
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/settings_metro.png", System.UriKind.Relative);
			}
		}
		
		/// <summary>
		/// Returns the same resource as RelativePackUri in absolute form, so it resolves without a
		/// base URI. This makes it the form to pass when code outside XAML creates an image or
		/// compares locations. The path after the authority must match the relative literal above
		/// character for character, or the two properties point at different resources.
		/// </summary>
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/settings_metro.png");
			}
		}
		
		/// <summary>
		/// The BitmapImage constructor loads from the absolute URI directly. Nothing is cached
		/// here, so ten controls that each read Source hold ten separate decoded copies of the
		/// image. A caller that wants one shared image should read Source once, keep the result and
		/// freeze it if other threads will use it.
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/settings_metro.png"));
			}
		}
	}
	
	/// <summary>
	/// The class name follows the file name: "show_filter.png" keeps its underscore, gets an
	/// upper-case first letter and has the extension appended without its dot, giving
	/// Show_filterPng. A renamed file therefore also needs the class renamed, or the class name and
	/// its path disagree.
	/// </summary>
	public static class Show_filterPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/show_filter.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/show_filter.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/show_filter.png"));
			}
		}
	}
	
	/// <summary>
	/// Sign_warningPng points at sign_warning.png and WarningPng further down points at
	/// Warning.png. These are two separate resources, so swapping one class for the other changes
	/// which file loads.
	/// </summary>
	public static class Sign_warningPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/sign_warning.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sign_warning.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sign_warning.png"));
			}
		}
	}
	
	/// <summary>
	/// The three Signal_flag classes differ only in the colour part of the file name in their
	/// literals. A caller that picks one from a value at run time must map that value to the
	/// matching class itself, because nothing here selects between them.
	/// </summary>
	public static class Signal_flag_greenPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/signal_flag_green.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/signal_flag_green.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/signal_flag_green.png"));
			}
		}
	}
	
	public static class Signal_flag_redPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/signal_flag_red.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/signal_flag_red.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/signal_flag_red.png"));
			}
		}
	}
	
	public static class Signal_flag_yellowPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/signal_flag_yellow.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/signal_flag_yellow.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/signal_flag_yellow.png"));
			}
		}
	}
	
	/// <summary>
	/// The extension stays upper-case in the path and in the class suffix PNG. Uri.Equals compares
	/// paths case-sensitively, so a URI that ends in ".png" does not compare equal to the ones
	/// built here.
	/// </summary>
	public static class SkEkPortalHeadPNG {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/SkEkPortalHead.PNG", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/SkEkPortalHead.PNG");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/SkEkPortalHead.PNG"));
			}
		}
	}
	
	public static class SkEkPortalSeekPNG {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/SkEkPortalSeek.PNG", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/SkEkPortalSeek.PNG");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/SkEkPortalSeek.PNG"));
			}
		}
	}
	
	/// <summary>
	/// SMSPng points at "SMS.png", while the next two classes use the lower-case stem "sms_". The
	/// class names copy the case of each file, which is why SMSPng keeps all capitals and
	/// Sms_addPng does not.
	/// </summary>
	public static class SMSPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/SMS.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/SMS.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/SMS.png"));
			}
		}
	}
	
	public static class Sms_addPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/sms_add.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sms_add.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sms_add.png"));
			}
		}
	}
	
	public static class Sms_metroPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/sms_metro.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sms_metro.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sms_metro.png"));
			}
		}
	}
	
	public static class SpotifyIconPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Spotify-icon.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Spotify-icon.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Spotify-icon.png"));
			}
		}
	}
	
	/// <summary>
	/// Sru_listPng and Sru_list_metroPng differ only by the "_metro" suffix of their files. Each
	/// reads its own resource, and neither falls back to the other if its file is absent.
	/// </summary>
	public static class Sru_listPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/sru_list.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sru_list.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sru_list.png"));
			}
		}
	}
	
	public static class Sru_list_metroPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/sru_list_metro.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sru_list_metro.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/sru_list_metro.png"));
			}
		}
	}
	
	public static class StatisticsViewPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/StatisticsView.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/StatisticsView.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/StatisticsView.png"));
			}
		}
	}
	
	/// <summary>
	/// StatusListPng comes from "StatusList.png", and Statuslist_metroPng comes from
	/// "statuslist_metro.png". The different capitalisation of the two class names mirrors the two
	/// file names, so a case-sensitive search for one spelling misses the other.
	/// </summary>
	public static class StatusListPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/StatusList.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/StatusList.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/StatusList.png"));
			}
		}
	}
	
	public static class Statuslist_metroPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/statuslist_metro.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/statuslist_metro.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/statuslist_metro.png"));
			}
		}
	}
	
	/// <summary>
	/// The file name "Telephone-icon.png" contains a hyphen, which cannot appear in a C#
	/// identifier. The class name drops it and capitalises the next letter, giving
	/// TelephoneIconPng, while the path literal keeps the hyphen.
	/// </summary>
	public static class TelephoneIconPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Telephone-icon.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Telephone-icon.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Telephone-icon.png"));
			}
		}
	}
	
	/// <summary>
	/// The digit in "telephone2_add.png" stays in the class name. This works because only the first
	/// character of an identifier may not be a digit, and here the name starts with a letter.
	/// </summary>
	public static class Telephone2_addPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/telephone2_add.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/telephone2_add.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/telephone2_add.png"));
			}
		}
	}
	
	/// <summary>
	/// BitmapImage exposes a single frame, so Source shows only the first frame of this GIF, even
	/// if the file holds more than one.
	/// </summary>
	public static class TextGif {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/text.gif", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/text.gif");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/text.gif"));
			}
		}
	}
	
	/// <summary>
	/// The file is "timeView.png", with a lower-case first letter. The class name capitalises only
	/// that first letter and keeps the rest of the stem's case, giving TimeViewPng.
	/// </summary>
	public static class TimeViewPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/timeView.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/timeView.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/timeView.png"));
			}
		}
	}
	
	public static class UnknownPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/unknown.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/unknown.png");
			}
		}
		
		/// <summary>
		/// Each read decodes the image again into a new object. In a template that reads Source
		/// once per item, memory grows with the item count instead of staying at a single shared
		/// copy.
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/unknown.png"));
			}
		}
	}
	
	/// <summary>
	/// UrlPng, Url_metroPng and Url_metro_blackPng each point at a different file. They share a
	/// stem but no resource, so changing one path leaves the other two unaffected.
	/// </summary>
	public static class UrlPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Url.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Url.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Url.png"));
			}
		}
	}
	
	public static class Url_metroPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/url_metro.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/url_metro.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/url_metro.png"));
			}
		}
	}
	
	public static class Url_metro_blackPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/url_metro_black.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/url_metro_black.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/url_metro_black.png"));
			}
		}
	}
	
	public static class UsersPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Users.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Users.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Users.png"));
			}
		}
	}
	
	public static class WarningPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/Warning.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Warning.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/Warning.png"));
			}
		}
	}
	
	/// <summary>
	/// Visit, visit_add and visit_metro are separate files, each with its own class. The three
	/// literals inside each class must name the same file as one another.
	/// </summary>
	public static class VisitPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/visit.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/visit.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/visit.png"));
			}
		}
	}
	
	public static class Visit_addPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/visit_add.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/visit_add.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/visit_add.png"));
			}
		}
	}
	
	public static class Visit_metroPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/visit_metro.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/visit_metro.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/visit_metro.png"));
			}
		}
	}
	
	public static class WK_Logo_MediumPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_Medium.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_Medium.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_Medium.png"));
			}
		}
	}
	
	/// <summary>
	/// This resource is a BMP file. The class suffix Bmp comes from its extension, and BitmapImage
	/// decodes it with its built-in BMP codec through the same constructor used for PNG.
	/// </summary>
	public static class WK_Logo_Medium_1Bmp {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_Medium_1.bmp", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_Medium_1.bmp");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_Medium_1.bmp"));
			}
		}
	}
	
	public static class WK_Logo_WhitePng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_White.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_White.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo_White.png"));
			}
		}
	}
	
	public static class WK_Logo4FPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo4F.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo4F.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/WK_Logo4F.png"));
			}
		}
	}
	
	/// <summary>
	/// The file name "wkboll.png" is all lower case. The class name raises only the first letter,
	/// giving WkbollPng.
	/// </summary>
	public static class WkbollPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/wkboll.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/wkboll.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/wkboll.png"));
			}
		}
	}
	
	/// <summary>
	/// WordJpg and WordPng have the same stem and differ only in extension. The extension suffix in
	/// the class name is what keeps the two classes from clashing in this namespace.
	/// </summary>
	public static class WordJpg {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/word.jpg", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/word.jpg");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/word.jpg"));
			}
		}
	}
	
	public static class WordPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/word.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/word.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/word.png"));
			}
		}
	}
	
	public static class YoutubeIconPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/youtube-icon.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/youtube-icon.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/youtube-icon.png"));
			}
		}
	}
	
	/// <summary>
	/// Another GIF, whose Source likewise yields only its first frame. The underscores in
	/// "zeteo_sok_en.gif" carry into the class name, with only the first letter raised.
	/// </summary>
	public static class Zeteo_sok_enGif {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/zeteo_sok_en.gif", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/zeteo_sok_en.gif");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/zeteo_sok_en.gif"));
			}
		}
	}
	
	public static class ZipJpg {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/zip.jpg", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/zip.jpg");
			}
		}
		
		/// <summary>
		/// This Source decodes a JPEG file. Like every other Source here, it builds a new, unfrozen
		/// BitmapImage bound to the calling thread on each read.
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/zip.jpg"));
			}
		}
	}
}
