/*
 * Turns integration check and action results into one block of text and shows it in a dialog. Both
 * formatters write one line per non-blank message, prefixed with the extension's description
 * through a resource pattern, and then remove the trailing line break. The Show methods return
 * true after an error dialog and, for a question, only when the user answers No.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Properties;

namespace Cyvevia.Bureau.Integration.Common.Helpers
{
    public static class ResultMessageHelper
    {
        public static bool IsIntegrationActionResultOk(List<IntegrationActionResultEntity> actionResult)
        {
            // An empty list counts as Ok, the same as IntegrationActionResultEntities.Result.
            return actionResult.All(x => x.Result == BureauIntegrationResultEnum.Ok);
        }

        public static string GetIntegrationCheckingResult(List<IntegrationCheckingEntity> checkingResult)
        {
            StringBuilder sb = new StringBuilder();
            // Extensions with no messages are skipped here. Whitespace-only messages are dropped
            // one by one in the inner loop.
            foreach(var item in checkingResult.Where(x=>x.MessageList.Any()))
            {
                foreach(var message in item.MessageList.Where(x => !string.IsNullOrWhiteSpace(x))){
                    sb.AppendLine(String.Format(ResourcesIntegrationCommon.Extension_Message_Pattern,
                        item.ExtensionType.GetDescription(), message) );
                }
            }
            // Removes the final line break left by AppendLine. With no messages, the result is an
            // empty string.
            return sb.ToString().TrimEnd('\r', '\n');
        }

        public static string GetIntegrationActionResult(List<IntegrationActionResultEntity> actionResult)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in actionResult.Where(x=> !string.IsNullOrWhiteSpace(x.Message)))
            {
                sb.AppendLine(String.Format(ResourcesIntegrationCommon.Extension_Message_Pattern,
                    item.ExtensionType.GetDescription(), item.Message));
            }
            return sb.ToString().TrimEnd('\r', '\n');
        }

        public static bool ShowErrorOrQuestionMessage(List<IntegrationCheckingEntity> checkingResult, bool isError = true)
        {
            if (isError)
            {
                // The error dialog uses the information icon, and the method returns true.
                MessageBox.Ok.Show(GetIntegrationCheckingResult(checkingResult), ResourcesIntegrationCommon.Error,
                   DialogServiceIconEnum.Information, false);
                return true;
            }
            else
            {
                var result = MessageBox.YesNo.Show(GetIntegrationCheckingResult(checkingResult), ResourcesIntegrationCommon.Question,
                    MessageBox.YesNoDialogResult.No, DialogServiceIconEnum.Question);
                // No is also the preselected answer. The method returns true only when the user
                // chooses No.
                return result == MessageBox.YesNoDialogResult.No;
            }
        }
        public static bool ShowErrorMessage(List<IntegrationActionResultEntity> actionResult)
        {
            // Shows the action messages and always returns true.
            MessageBox.Ok.Show(GetIntegrationActionResult(actionResult), ResourcesIntegrationCommon.Error,
                   DialogServiceIconEnum.Information, false);
            return true;
        }
    }
}
