/*
 * Starts an external program for commands that are neither file-associated nor system-defined
 * non-ERP types. The program name comes either from the client's selected ERP system or from the
 * command type name. For non-ERP commands, "<Name>" placeholders in the parameter string are
 * filled through INjCommandOptionalParameterService. The program path is then looked up in the
 * database for the active administrator and started through the shell. A missing ERP choice,
 * unresolved placeholders, a missing path and start errors each end in a message box and stop the
 * run.
 */
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.CommandTypes.Impl;
using Microsoft.Practices.Unity;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using File = System.IO.File;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    public class RunCustomAppTask : IRunCustomAppTask
    {
        private readonly IUnityContainer container;

        public RunCustomAppTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void Do(Command njCommand, Person client)
        {
            var programName = String.Empty;
            var parameterString = String.Empty;

            // ERP commands send no arguments, because parameterString stays empty on this branch.
            if (njCommand.CommandType.GuidIdentifier == CommandTypesRefData.ERPSystemGuid)
            {
                if (!client.ERPSystemFk.HasValue)
                {
                    DialogProvider.MessageBox.Ok.Show(ResourcesBureauBase.ERPSystem_Is_Not_Selected,
                                                      ResourcesBureauBase.Error);
                    return;
                }

                // ERPSystemFk is the id of the chosen ERP program among the program paths.
                string erpSystem;
                using (var context = container.Resolve<IBureauDbContext>())
                {
                    // Single throws if no program path row has that id, or if more than one does.
                    erpSystem = context.ProgramPaths.Single(x => x.Id == client.ERPSystemFk.Value).AppName;
                }
                programName = erpSystem;
            }
            else
            {
                programName = GetProgramName(njCommand);
                parameterString = ProcessBureauFields(njCommand.ParametersString, client);

                // Any remaining angle bracket is taken as a placeholder that was not substituted,
                // such as an unknown or fiscal-year-bound field name. The run is stopped and the
                // processed string is shown for checking; a literal < or > in the arguments also
                // triggers this.
                if (parameterString.Contains("<") || parameterString.Contains(">"))
                {
                    var message = ResourcesBureauBase.Parameter_String_Empty + Environment.NewLine +
                                  ResourcesBureauBase.Check_That_Bureau_Parameters_Entered_Correctly + Environment.NewLine + Environment.NewLine +
                                  string.Format(ResourcesBureauBase.Parameter_String, parameterString);
                    var caption = string.Format(ResourcesBureauBase.Bureau_Parameters_To_Program_X, programName);
                    DialogProvider.MessageBox.Ok.Show(message, caption);
                    return;
                }
            }

            // The path is looked up by the bare program name, for example "Alpha" rather than
            // "Alpha->Summary".
            var applicationPath = GetApplicationPath(programName);

            if (!String.IsNullOrEmpty(applicationPath))
            {
                ProcessStartInfo startInfo = null;
                // The one-argument constructor is used when there are no arguments, so no empty
                // argument text is passed.
                if (String.IsNullOrEmpty(parameterString))
                {
                    startInfo = new ProcessStartInfo(applicationPath);
                }
                else
                {
                    startInfo = new ProcessStartInfo(applicationPath, parameterString);
                }

                startInfo.CreateNoWindow = true;
                // With UseShellExecute set, the path is started through the operating system
                // shell.
                startInfo.UseShellExecute = true;

                try
                {
                    Process.Start(startInfo);
                }
                catch (Win32Exception)
                {
                    // Process.Start raises Win32Exception when the file cannot be found or
                    // started; this is reported as a not-found message naming the path.
                    DialogProvider.MessageBox.Ok.Show(
                        String.Format(ResourcesBureauBase.File_X_Not_Found, applicationPath),
                        ResourcesBureauBase.Error, messageBoxIconEnum: Cyvevia.Base.Services.DialogService.DialogServiceIconEnum.Error);
                }
                catch (Exception ex)
                {
                    // Any other failure shows its own exception message.
                    DialogProvider.MessageBox.Ok.Show(
                        ex.Message, ResourcesBureauBase.Error, messageBoxIconEnum: Cyvevia.Base.Services.DialogService.DialogServiceIconEnum.Error);
                }

            }
            else
            {
                DialogProvider.MessageBox.Ok.Show(ResourcesBureauBase.Cannot_Find_Application_Path,
                                                  ResourcesBureauBase.Error, messageBoxIconEnum: Cyvevia.Base.Services.DialogService.DialogServiceIconEnum.Error);
            }
        }

        private String GetApplicationPath(String programName)
        {
            string applicationPath;
            // A new context, path task and app services are resolved on every call.
            // ActiveAdministratorId is passed on even when null, leaving that case to the task.
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var task = container.Resolve<IGetProgramPathFromDatabaseTask>();
                var appServices = container.Resolve<IAppServices>();
                applicationPath = task.DoGetProgramPath(appServices.ActiveAdministratorId, programName, context);
            }
            return applicationPath;
        }

        private string ProcessBureauFields(string parameterString, Person client)
        {
            var service = container.Resolve<INjCommandOptionalParameterService>();
            var processedString = service.ReplaceCustomStrings(parameterString, client);
            return processedString;
        }

        private string GetProgramName(Command njCommand)
        {
            // For example, "Alpha->Summary" gives "Alpha". A name without "->", or one starting
            // with it (position 0), is returned whole.
            var endofNamePosition = njCommand.CommandType.Name.IndexOf("->");
            var programName = string.Empty;
            if (endofNamePosition > 0)
            {
                programName = njCommand.CommandType.Name.Substring(0, endofNamePosition);
            }
            else
            {
                programName = njCommand.CommandType.Name;
            }

            return programName;
        }
    }
}
