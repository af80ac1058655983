/*
 * Builds the HTML report fragments for bulk export and update runs against the remote service.
 * ExportEntities and UpdateEntities walk a dictionary keyed by entity GUID, whose values are
 * display text for report lines, and call the caller's existence and add or update delegates for
 * each key. Notes are appended to the caller's tempReportHtml, and the finished report puts a line
 * with the processed count in front of them. An exception thrown inside the loop goes through
 * HandleException, which logs it and builds the report from the count so far.
 */
using System;
using System.Collections.Generic;

using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using Cyvevia.Bureau.TimeViewIntegration.Properties;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Cyvevia.Base.Services;
using log4net;

namespace Cyvevia.Bureau.TimeViewIntegration.Helpers
{
    public static class TimeViewImporterReportHelper
    {
        /// <summary>
        /// Wraps the title in bold between line breaks, so it stands on its own line when
        /// concatenated into a report.
        /// </summary>
        public static string GetReportTitle(string title)
        {
            return $"<br><b>{title}</b><br>";
        }

        /// <summary>
        /// Gives the failure report the same shape as a successful one (count line, then
        /// accumulated notes) plus a line pointing to the log; the exception details are written
        /// only to the log, at error level.
        /// </summary>
        public static string HandleException(string tempReportHtml, Exception ex, ILog log, int exportedNumber = 0)
        {
            var reportHtml = $"{ResourcesTimeViewIntegration.Export_Number_Of_Exported_Entities_With_Colon} {exportedNumber}<br>";
            if (!string.IsNullOrEmpty(tempReportHtml)) reportHtml += tempReportHtml;
            reportHtml += $"{ResourcesTimeViewIntegration.Export_Error_Occurred_While_Exporting}: {ResourcesTimeViewIntegration.See_Log_For_More_Information}<br>";
            log.Error($"{ResourcesTimeViewIntegration.Export_Error_Occurred_While_Exporting}\n{ExceptionHelper.GetExceptionInformation(ex)}");
            return reportHtml;
        }

        public static string GetGuidNotFoundHtml(string entityInfo)
        {
            return $"{ResourcesTimeViewIntegration.Export_Error_Guid_Was_Not_Found_In_Bureau}: {entityInfo}<br>";
        }

        /// <summary>
        /// Entries already present remotely are noted, skipped and not counted, and the first add
        /// that returns Error stops the run with false. Example: with three keys where one exists
        /// and two add with Ok, the method returns true and a report with the count line showing 2,
        /// followed by the one note.
        /// </summary>
        public static bool ExportEntities(Func<string, bool> entityExistsFunc, Func<string, BureauIntegrationResultEnum> addEntityFunc, Dictionary<string, string> entitiesToExport, string tempReportHtml, ILog log, out string reportHtml)
        {
            int exportedNumber = 0;
            try
            {
                foreach (var entityGuid in entitiesToExport.Keys)
                {
                    if (entityExistsFunc(entityGuid))
                    {
                        tempReportHtml = $"{tempReportHtml}{ResourcesTimeViewIntegration.Export_The_Same_Guid_Exists_In_TV}: {entitiesToExport[entityGuid]}, {entityGuid}<br>";
                        continue;
                    }

                    var result = addEntityFunc(entityGuid);

                    if (result == BureauIntegrationResultEnum.Error)
                    {
                        tempReportHtml = $"{tempReportHtml}{ResourcesTimeViewIntegration.Export_Error_While_Adding}: {entitiesToExport[entityGuid]}, {entityGuid}<br>";
                        // This report has no count line, unlike the success and exception paths.
                        reportHtml = $"{tempReportHtml}";
                        return false;
                    }

                    exportedNumber++;
                }
            }
            catch (Exception ex)
            {
                reportHtml = HandleException(tempReportHtml, ex, log, exportedNumber);
                return false;
            }

            reportHtml =  $"{ResourcesTimeViewIntegration.Export_Number_Of_Exported_Entities_With_Colon} {exportedNumber}<br>";
            if (!string.IsNullOrEmpty(tempReportHtml)) reportHtml += tempReportHtml;
            return true;
        }

        /// <summary>
        /// Unlike ExportEntities, keys whose entity does not exist are neither updated nor noted
        /// but are still counted, so the count is the number of keys the loop passed; an update
        /// Error stops the run the same way.
        /// </summary>
        public static bool UpdateEntities(Func<string, bool> entityExistsFunc, Func<string, BureauIntegrationResultEnum> updateEntityFunc, Dictionary<string, string> entitiesToExport, string tempReportHtml, ILog log, out string reportHtml)
        {
            int exportedNumber = 0;
            try
            {
                foreach (var entityGuid in entitiesToExport.Keys)
                {
                    if (entityExistsFunc(entityGuid))
                    {
                        if (updateEntityFunc(entityGuid) == BureauIntegrationResultEnum.Error)
                        {
                            tempReportHtml = $"{tempReportHtml}{ResourcesTimeViewIntegration.Export_Error_While_Adding}: {entitiesToExport[entityGuid]}, {entityGuid}<br>";
                            reportHtml = $"{tempReportHtml}";
                            return false;
                        }
                    }

                    exportedNumber++;
                }
            }
            catch (Exception ex)
            {
                reportHtml = HandleException(tempReportHtml, ex, log, exportedNumber);
                return false;
            }

            reportHtml =  $"{ResourcesTimeViewIntegration.Export_Number_Of_Exported_Entities_With_Colon} {exportedNumber}<br>";
            if (!string.IsNullOrEmpty(tempReportHtml)) reportHtml += tempReportHtml;
            return true;
        }
    }
}
