/*
 * Builds the wizard window. Command-line flags set the thread culture and choose staging over
 * production services. Once the window loads, it creates the view model and lays a busy window
 * bound to the same view model over the layout. A hidden triple Alt+right-click gathers view model
 * state and the shared trace log into a debug window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Utils.Licence.LicenceManager.Dialogs;
using Cyvevia.Utils.Mithrandir;

namespace Cyvevia.Utils.Licence.LicenceManager
{
  public partial class WizardMainWindow : Window
  {
    public WizardMainWindow(System.Collections.Generic.IEnumerable<string> args)
    {
      var cultureInfoString = "sv-SE";
      var testFlag = false;
      foreach (var arg in args)
      {
        // The culture name comes joined to its flag, so "-cien-US" becomes "en-US". With no such
        // flag, sv-SE stays.
        if (arg.StartsWith("-ci"))
          cultureInfoString = arg.Replace("-ci", string.Empty).Trim();
        if (arg.StartsWith("-test"))
          testFlag = true;
      }

      // Use culture where date is displayed short style  "yyyy-MM-dd"
      var ci = new CultureInfo(cultureInfoString);
      Thread.CurrentThread.CurrentCulture = ci;
      Thread.CurrentThread.CurrentUICulture = ci;
      InitializeComponent();

      this.Loaded += (s, e) =>
        {
          // The marker file in the temp folder is only checked when no -test flag was given.
          // Either one selects Staging.
          if (!testFlag)
          {
            if (File.Exists(Path.Combine(Path.GetTempPath(), "UseLicenseTestServices.txt")))
              testFlag = true;
          }

          var env = DeployEnvironment.Production;
          if (testFlag)
            env = DeployEnvironment.Staging;

          DataContext = new WizardViewModel(args, embedRootFrame, ci, env, null);
          var bw = new BusyWindow();
          bw.DataContext = DataContext;
          layoutRoot.Children.Add(bw);
        };
    }

    /// <summary>
    /// A shared in-memory stream whose whole content is shown as the log in the debug window.
    /// </summary>
    public static Stream TraceListnerSource = new MemoryStream();

    private void TextBlockMouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
      if (e.ClickCount == 3 && (Keyboard.Modifiers & ModifierKeys.Alt) > 0)
      {
        WizardViewModel vm = (WizardViewModel)DataContext;
        // Open DebugWindow
        string btext = "Product Number: " + string.Join(", ", vm.ProductNumber) + "\n";
        btext += "ActivityType: " + vm.CurrentActivityType.ToString() + "\n";
        btext += "Activation Code: " + vm.ActivationCode + "\n";
        btext += "IsOnline: " + vm.IsOnline.ToString() + "\n";
        btext += "--------------------------- Log start -----------------------------\n";

        // Saves the position and restores it after reading, so later writes to the stream continue
        // at the end instead of overwriting from position 0.
        var posOrig = TraceListnerSource.Position;
        TraceListnerSource.Position = 0;

        StreamReader reader = new StreamReader(TraceListnerSource);
        btext += reader.ReadToEnd();

        TraceListnerSource.Position = posOrig;
        DebugWindow.ShowDebugWindow(btext);
      }
    }


  }
}
