/*
 * Opens a document with the program the operating system associates with its file type. Any
 * failure to start it is logged and reported to the user as a file-not-found message naming the
 * path.
 */
using System;
using System.Diagnostics;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using DialogService = Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks.Impl
{
    public class OpenFileTask : IOpenFileTask
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public void Do(string fullPathToDocument)
        {
            // UseShellExecute must be true so that a document path, not only an executable, is
            // opened through its file association.
            var startInfo = new ProcessStartInfo(fullPathToDocument) { CreateNoWindow = false, UseShellExecute = true };
            try
            {
                Process.Start(startInfo);
            }
            catch (Exception exception)
            {
                Log.Debug(exception.GetExceptionInformation(true));
                DialogService.DialogProvider.MessageBox.Ok.Show(string.Format(ResourcesBureauBase.File_X_Not_Found, fullPathToDocument), ResourcesBureauBase.Error, DialogServiceIconEnum.Error, false);
            }
        }
    }
}
