/*
 * Maps each file kept under the CompiledFiles folder of the Cyvevia.Bureau.Base assembly to WPF
 * pack URIs, with one static class per file. Every class exposes the same three read-only
 * properties: a relative pack URI, an absolute pack URI under the application authority, and a
 * BitmapImage built from that absolute URI. Nothing is stored. Each getter builds a fresh object
 * on every read, so there is no shared state and no call order to keep. Each file's path is typed
 * out in full inside every getter rather than shared between them.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata {
    
    
    /// <summary>
    /// The class name is the file name with its dots removed and each segment capitalised. For
    /// example, DevExpress.Charts.v12.1.Core.dll becomes DevExpressChartsV121CoreDll, where the
    /// lower-case v turns into V and the 12 and 1 run together. Every later class uses the same
    /// three getters, and only the path after CompiledFiles/ changes.
    /// </summary>
    public static class DevExpressChartsV121CoreDll {
        
        /// <summary>
        /// This is the relative form, rooted at the referenced assembly as
        /// "/Cyvevia.Bureau.Base;component/" followed by the folder path. It has no scheme, so it
        /// must be resolved against a base such as the application pack root before anything can be
        /// opened with it.
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                // Passing UriKind.Relative makes the constructor throw UriFormatException if the
                // text is not a valid relative URI, so this string must keep its leading slash and
                // have no scheme. Two reads give two separate Uri objects. Uri compares by value,
                // so Equals still matches them, but a reference comparison does not.
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Charts.v12.1.Core.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                // Keep this literal in step with RelativePackUri and Source. The three strings are
                // written out separately, so renaming or moving the file means editing all three.
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Charts.v12.1.Core.dll");
            }
        }
        
        /// <summary>
        /// Source does not call PackUri. It passes its own copy of the absolute string to the
        /// BitmapImage(Uri) constructor and returns a new BitmapImage on every read. Callers that
        /// want one shared instance must hold on to the first one themselves.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Charts.v12.1.Core.dll"));
            }
        }
    }
    
    /// <summary>
    /// Same layout as DevExpressChartsV121CoreDll. The only difference is the file name
    /// DevExpress.Data.v12.1.dll in all three literals.
    /// </summary>
    public static class DevExpressDataV121Dll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Data.v12.1.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Data.v12.1.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Data.v12.1.dll"));
            }
        }
    }
    
    /// <summary>
    /// DevExpress.Printing.v12.1.Core.dll and DevExpress.Xpf.Printing.v12.1.Core.dll are different
    /// files. The only difference between their class names is the Xpf segment.
    /// </summary>
    public static class DevExpressPrintingV121CoreDll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Printing.v12.1.Core.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Printing.v12.1.Core.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Printing.v12.1.Core.dll"));
            }
        }
    }
    
    public static class DevExpressXpfChartsV121Dll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Charts.v12.1.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Charts.v12.1.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Charts.v12.1.dll"));
            }
        }
    }
    
    public static class DevExpressXpfCoreV121Dll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Core.v12.1.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Core.v12.1.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Core.v12.1.dll"));
            }
        }
    }
    
    public static class DevExpressXpfDockingV121Dll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Docking.v12.1.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Docking.v12.1.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Docking.v12.1.dll"));
            }
        }
    }
    
    /// <summary>
    /// This class and DevExpressXpfGridV121Dll differ only by the Core segment, both in the file
    /// name and in the class name. Choosing the wrong class gives a URI for the other file.
    /// </summary>
    public static class DevExpressXpfGridV121CoreDll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Grid.v12.1.Core.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Grid.v12.1.Core.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Grid.v12.1.Core.dll"));
            }
        }
    }
    
    public static class DevExpressXpfGridV121Dll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Grid.v12.1.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Grid.v12.1.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Grid.v12.1.dll"));
            }
        }
    }
    
    public static class DevExpressXpfLayoutV121CoreDll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Layout.v12.1.Core.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Layout.v12.1.Core.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Layout.v12.1.Core.dll"));
            }
        }
    }
    
    /// <summary>
    /// This Core variant and DevExpressXpfPrintingV121Dll follow the same rule as the Grid pair:
    /// the class names differ only by Core, and so do the paths.
    /// </summary>
    public static class DevExpressXpfPrintingV121CoreDll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Printing.v12.1.Core.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Printing.v12.1.Core.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Printing.v12.1.Core.dll"));
            }
        }
    }
    
    public static class DevExpressXpfPrintingV121Dll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Printing.v12.1.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Printing.v12.1.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Printing.v12.1.dll"));
            }
        }
    }
    
    /// <summary>
    /// Dotted parts in the middle of the file name are flattened too. Themes.Office2007Black
    /// becomes ThemesOffice2007Black, and the digits inside a segment are kept as they are.
    /// </summary>
    public static class DevExpressXpfThemesOffice2007BlackV121Dll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Themes.Office2007Black.v12.1.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Themes.Office2007Black.v12.1.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Themes.Office2007Black.v12.1.dll"));
            }
        }
    }
    
    /// <summary>
    /// The .pdb extension becomes the Pdb suffix. A .dll and a .pdb with the same base name
    /// therefore get separate classes, as with the LicenceManager pair further down.
    /// </summary>
    public static class LicenceManagerLauncherPdb {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/LicenceManagerLauncher.pdb", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/LicenceManagerLauncher.pdb");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/LicenceManagerLauncher.pdb"));
            }
        }
    }
    
    /// <summary>
    /// This class follows the same pattern as the others. Its name strips the dots from
    /// "Cyvevia.Utils.Licence.LicenceManager.dll".
    /// </summary>
    public static class CyveviaUtilsLicenceLicenceManagerDll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/Cyvevia.Utils.Licence.LicenceManager.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                // The path is split into two string literals joined by +. Both are constants, so
                // the compiler folds them into one string equal to the single literal used in
                // RelativePackUri.
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Cyvevia.Utils.Licence.LicenceManager" +
                        ".dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                // This repeats the same two-part literal as PackUri. The joined text must stay
                // equal to it, because the two are not linked.
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Cyvevia.Utils.Licence.LicenceManager" +
                            ".dll"));
            }
        }
    }
    
    /// <summary>
    /// This is the .pdb companion of CyveviaUtilsLicenceLicenceManagerDll. It has the same path
    /// apart from the extension.
    /// </summary>
    public static class CyveviaUtilsLicenceLicenceManagerPdb {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/Cyvevia.Utils.Licence.LicenceManager.pdb", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                // Apart from the .pdb after the +, this is the same text as the PackUri of
                // CyveviaUtilsLicenceLicenceManagerDll. Editing one path leaves the other
                // unchanged.
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Cyvevia.Utils.Licence.LicenceManager" +
                        ".pdb");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/Cyvevia.Utils.Licence.LicenceManager" +
                            ".pdb"));
            }
        }
    }
    
    public static class StorageAssemblyDll {
        
        public static System.Uri RelativePackUri {
            get {
                // The part before ;component names the assembly that holds the resource, here
                // Cyvevia.Bureau.Base. The URI resolves only if this matches that assembly's name.
                // The CompiledFiles/ folder part follows it, as in every other class.
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/StorageAssembly.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/StorageAssembly.dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/StorageAssembly.dll"));
            }
        }
    }
    
    public static class StructuredInfoAssemblyDll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/StructuredInfoAssembly.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/StructuredInfoAssembly.dll");
            }
        }
        
        /// <summary>
        /// Unlike the two Uri getters, this one constructs a BitmapImage around the absolute pack
        /// URI on each access. A fresh object is returned every time, so repeated reads do not
        /// share one instance.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/StructuredInfoAssembly.dll"));
            }
        }
    }
}
