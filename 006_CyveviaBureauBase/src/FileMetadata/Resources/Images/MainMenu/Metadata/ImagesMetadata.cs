/*
 * Provides each image under Resources/Images/MainMenu of the Cyvevia.Bureau.Base assembly as a
 * static class with three read-only properties: a relative pack URI, an absolute pack URI and a
 * loaded BitmapImage. The classes hold no fields and share no state. Each getter builds its result
 * from a string literal when it is read, so the properties can be read in any order and as often
 * as needed. Each class writes its resource path three times, so renaming or moving an image means
 * changing all three literals together.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainMenu.Metadata
{
	public static class Calendar_largePng {
		/// <summary>
		/// A relative Uri has IsAbsoluteUri false, so reading members such as Host or AbsolutePath
		/// on it throws InvalidOperationException. It resolves to the image only when it is
		/// combined with a base URI, as XAML does for a Source attribute.
		/// </summary>
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/calendar_large.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/calendar_large.png");
			}
		}
		
		/// <summary>
		/// Each read creates a new BitmapImage that loads the image from the assembly's resources.
		/// If no resource matches the path, the load throws instead of returning an empty image.
		/// The instance is not frozen, so it can be used only on the thread that created it. A
		/// caller that shares it across threads must call Freeze first.
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/calendar_large.png"));
			}
		}
	}
	
	public static class MenuAdministratorsPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuAdministrators.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuAdministrators.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuAdministrators.png"));
			}
		}
	}
	
	public static class MenuAssignmentTaskPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuAssignmentTask.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuAssignmentTask.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuAssignmentTask.png"));
			}
		}
	}
	
	public static class MenuClientsPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuClients.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuClients.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuClients.png"));
			}
		}
	}
	
	public static class MenuHomePng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuHome.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuHome.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuHome.png"));
			}
		}
	}
	
	public static class MenuOperationAdminPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuOperationAdmin.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuOperationAdmin.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuOperationAdmin.png"));
			}
		}
	}
	
	public static class MenuPersonListsPng {
		public static System.Uri RelativePackUri {
			get {
				return new System.Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuPersonLists.png", System.UriKind.Relative);
			}
		}
		
		public static System.Uri PackUri {
			get {
				return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuPersonLists.png");
			}
		}
		
		public static System.Windows.Media.Imaging.BitmapImage Source {
			get {
				return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuPersonLists.png"));
			}
		}
	}
}
