/*
 * Declares named resource keys as public string constants, each tagged with TResourceKeyString.
 * Every value is the class name, a colon and the constant's own name, so no two keys can share a
 * value. The static constructor only calls Initialization, whose body is empty, so loading the
 * class does nothing beyond making the constants available.
 */
using System.Security;
using Borland.Delphi;
using BSA = Borland.Delphi.Units.System;
using static Borland.Delphi.Units.System;
namespace CyveviaSystemStrings
{
  namespace Units
  {
    public sealed class CyveviaSystemStrings
    {
      
      static CyveviaSystemStrings()
      {
        Initialization();
      }
      
      /// <summary>
      /// Because these are const, their values are compiled into each caller, so changing a key
      /// means rebuilding every assembly that uses it. A new key should keep the
      /// "CyveviaSystemStrings:" plus own-name pattern so it cannot clash with an existing one.
      /// </summary>
      [TResourceKeyString]
      public const string QuestionDlgCheckBoxStr = "CyveviaSystemStrings:QuestionDlgCheckBoxStr";
      [TResourceKeyString]
      public const string NoWebBrowserInstalledStr = "CyveviaSystemStrings:NoWebBrowserInstalledStr";
      [TResourceKeyString]
      public const string ExecuteExplorerProblemStr = "CyveviaSystemStrings:ExecuteExplorerProblemStr";
      [TResourceKeyString]
      public const string MissingPathStr = "CyveviaSystemStrings:MissingPathStr";
      [TResourceKeyString]
      public const string MissingFileStr = "CyveviaSystemStrings:MissingFileStr";
      [TResourceKeyString]
      public const string ExecuteNotepadProblemStr = "CyveviaSystemStrings:ExecuteNotepadProblemStr";
      [TResourceKeyString]
      public const string ChooseFolderStr = "CyveviaSystemStrings:ChooseFolderStr";
      [TResourceKeyString]
      public const string PresentPathStr = "CyveviaSystemStrings:PresentPathStr";
      [TResourceKeyString]
      public const string HelpButtonStr = "CyveviaSystemStrings:HelpButtonStr";
      [TResourceKeyString]
      public const string DateRuleMissingStr = "CyveviaSystemStrings:DateRuleMissingStr";
      /// <summary>
      /// ErrorLoadingSSNDll1 to ErrorLoadingSSNDll4 are four separate keys that differ only in the
      /// final digit; the digit is part of both the name and the value.
      /// </summary>
      [TResourceKeyString]
      public const string ErrorLoadingSSNDll1 = "CyveviaSystemStrings:ErrorLoadingSSNDll1";
      [TResourceKeyString]
      public const string ErrorLoadingSSNDll2 = "CyveviaSystemStrings:ErrorLoadingSSNDll2";
      [TResourceKeyString]
      public const string ErrorLoadingSSNDll3 = "CyveviaSystemStrings:ErrorLoadingSSNDll3";
      [TResourceKeyString]
      public const string ErrorLoadingSSNDll4 = "CyveviaSystemStrings:ErrorLoadingSSNDll4";
      [TResourceKeyString]
      public const string InvalidSSNStr = "CyveviaSystemStrings:InvalidSSNStr";
      [TResourceKeyString]
      public const string ErrJRENotFound = "CyveviaSystemStrings:ErrJRENotFound";
      [TResourceKeyString]
      public const string ErrTempPathInvalid = "CyveviaSystemStrings:ErrTempPathInvalid";
      [TResourceKeyString]
      public const string WarningBadFilename = "CyveviaSystemStrings:WarningBadFilename";
      [TResourceKeyString]
      public const string WarningOnlyOneDot = "CyveviaSystemStrings:WarningOnlyOneDot";
      [TResourceKeyString]
      public const string WarningTooLongFilename = "CyveviaSystemStrings:WarningTooLongFilename";
      [TResourceKeyString]
      public const string WarningWrongCharInFilename = "CyveviaSystemStrings:WarningWrongCharInFilename";
      [TResourceKeyString]
      public const string WarningBadFileExtension = "CyveviaSystemStrings:WarningBadFileExtension";
      /// <summary>
      /// The digit 7 belongs to the key itself, so this value differs from the
      /// WarningTooLongFilename value and the two never collide.
      /// </summary>
      [TResourceKeyString]
      public const string WarningTooLongFilenameMaxLength7 = "CyveviaSystemStrings:WarningTooLongFilenameMaxLength7";
      
      public static void Initialization()
      {
        // Initialization
        
      }
    }
  }
}
