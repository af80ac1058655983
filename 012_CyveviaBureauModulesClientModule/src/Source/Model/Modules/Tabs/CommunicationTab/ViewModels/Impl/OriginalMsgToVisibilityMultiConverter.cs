/*
 * Decides whether an element is shown by checking if a document is linked to a communication as
 * its original email file. It expects two bound values: a communication view model and a document.
 * It returns Visible only when the view model's document links contain one that is flagged as the
 * original email and points to that document's id. Every other case gives Hidden, including wrong
 * input and exceptions. Because ProvideValue returns the converter itself, XAML can use it inline
 * without declaring a resource.
 */
using log4net;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels.Impl
{
    public class OriginalMsgToVisibilityMultiConverter : MarkupExtension, IMultiValueConverter
    {
      static public ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

      public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
      {
        try
        {
          if (values != null && values.Length == 2)
          {
            var vm = values[0] as ICommunicationObjectBase;
            if (vm != null)
            {
              var doc = values[1] as Document;
              if (doc != null)
              {
                var doComm = vm.CommunicationObject.Documents_Communications.FirstOrDefault
                  (x => x.IsOriginalEmailFile == true && x.DocumentFk == doc.Id);
                if (doComm != null)
                {
                  return Visibility.Visible;
                }
              }
            }
          }
          return Visibility.Hidden;
        }
        catch (Exception ex)
        {
          // Errors are only logged at debug level, and the method then falls through to Hidden, so
          // a failure hides the element and does not break the binding.
          Log.Debug("OriginalMsgToVisibilityMultiConverter exception: " + ExceptionHelper.ShowAllExceptionMessages(ex));
        }

        return Visibility.Hidden;
      }

      public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
      {
        throw new NotSupportedException();
      }

      public override object ProvideValue(IServiceProvider serviceProvider)
      {
        return this;
      }
    }
}
