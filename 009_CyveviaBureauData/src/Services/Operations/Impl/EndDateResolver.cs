using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Enums;
using Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Services;
using System;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
    /// <summary>
    /// Takes a EndDateTemplate and Operation and solves end date templates.
    /// </summary>
    public class EndDateResolver : IEndDateResolver
    {
        private readonly IEndDateTemplateSerializer serializer;

        public EndDateResolver(IEndDateTemplateSerializer endDateTemplateSerializer)
        {
            this.serializer = endDateTemplateSerializer;
        }

        /// <summary>
        /// For a template, only its child assignments are resolved; otherwise the assignment
        /// itself. A null root is ignored.
        /// </summary>
        public void ResolveAndSetAllEndDates(Operation rootOperation)
        {
            if (rootOperation == null) return;
            DateTime today = DateTime.Today;
            Operation[] allOperations = (rootOperation.IsTemplate) ? 
                                         rootOperation.ChildOperations.ToArray() : 
                                         Enumerable.Repeat(rootOperation, 1).ToArray();
            foreach (Operation operation in allOperations)
            {
                operation.GetPeriodDates(out DateTime firstDayOfPeriod, out DateTime lastDayOfPeriod, operationType: null);
                DateTime? endDate = TryResolveEndDate(operation.OperationType.EndDateTemplate, firstDayOfPeriod, lastDayOfPeriod);
                // A resolved date in the past is never set, so an earlier end date stays as it
                // was.
                if (endDate != null && 
                    endDate >= today) operation.EndDate = endDate;

                // Each checkpoint's date goes to that checkpoint's own EndDate.
                foreach (CheckPoint checkPoint in operation.CheckPoints)
                {
                    endDate = TryResolveEndDate(checkPoint.CheckPointType.EndDateTemplate, firstDayOfPeriod, lastDayOfPeriod);
                    if (endDate != null && 
                        endDate >= today) checkPoint.EndDate = endDate;
                }
            }
        }

        /// <summary>
        /// Returns null when the template does not pass the serializer's validation.
        /// </summary>
        public DateTime? TryResolveEndDate(
            string endDateTemplate,
            DateTime firstDayOfPeriod,
            DateTime lastDayOfPeriod)
        {
            string validatedSerialization = serializer.ValidateAndUpdate(endDateTemplate);
            if (validatedSerialization != null)
            {
                EndDateTemplate template = serializer.Deserialize(validatedSerialization);
                return ResolveEndDate(template, firstDayOfPeriod, lastDayOfPeriod); 
            }
            return null;
        }

        public DateTime ResolveEndDate(EndDateTemplate template,
                                       DateTime firstDayOfPeriod,
                                       DateTime lastDayOfPeriod)
        {
            DateTime endDateCandidate;
            // End-date mode counts from after the period; the other branch counts from the
            // period's start and is clamped into the period.
            if (template.AfterOrWithin == AfterOrWithinOption.After)
            { //Ospecificerat t.ex. senast den 26 000401 efter år, månad samt fast datum.
                if (template.DayOfWeek != null)
                { //Ospecificerat.Ospecificerat, t.ex.sista sändag innan årsbokslutet, rapporten etc.
                    if (template.AbsoluteWeekNumber != null)
                    {
                        // Searches from the day after the period, so week 1 is the first matching
                        // weekday after the period ends.
                        endDateCandidate = FindDayOfWeek(lastDayOfPeriod.AddDays(1), 
                                                  template.DayOfWeek.Value, 
                                                  template.AbsoluteWeekNumber.Value);
                    }
                    else
                    { //Ospecificerat.Succsessiv, t.ex.sista torsdag före Mars
                        endDateCandidate = FindDayOfWeekOfSpecificMonth(
                                                lastDayOfPeriod.AddMonths(template.MonthNumber.Value).Month,
                                                lastDayOfPeriod.AddMonths(template.MonthNumber.Value).Year,
                                                template.DayOfWeek.Value, 
                                                template.RelativeWeekNumber.Value);
                    }
                }
                else
                { //Specificerat
                    // This is the first of the period's last month; adding MonthNumber gives the
                    // target month.
                    DateTime firstDayAfterPeriod = new DateTime(lastDayOfPeriod.Year, lastDayOfPeriod.Month, 1);
                    DateTime firstDayOfMonth = firstDayAfterPeriod.AddMonths(template.MonthNumber.Value);   
                    endDateCandidate = firstDayOfMonth.AddDays(template.DayOfMonth.Value - 1);  //-1 för att firstDayOfMonth redan är dag 1 i slutdatummånaden
                    // Example: day 31 in a 30-day month lands on the 1st of the next month, then
                    // steps back to the 30th, the last day of the target month.
                    if(endDateCandidate.Day != template.DayOfMonth.Value)   //och så om den givna dagen inte existerar i månaden
                        endDateCandidate = endDateCandidate.AddDays(-endDateCandidate.Day);   // så räknas det från första i följande månad istället   
                }
            }
            else
            { //inom tiden, t.ex. inom 3 mån efter räkenskapsårets slut, dvs månaden som rört sig längst ifrån räkenskapsåret, plus dagen 20 april.
                if (template.DayOfWeek != null)
                {
                    // Periods shorter than 9 days take the first matching weekday from the period
                    // start.
                    if ((lastDayOfPeriod - firstDayOfPeriod).Days < 9)
                    { //Ospecificerat.Ospecificerat
                        endDateCandidate = FindDayOfWeek(firstDayOfPeriod, template.DayOfWeek.Value, 1);
                    }
                    else
                    { //Ospecificerat.Succsessiv
                        endDateCandidate = FindDayOfWeekOfSpecificMonth(
                                                firstDayOfPeriod.AddMonths(template.MonthNumber.Value - 1).Month,
                                                firstDayOfPeriod.AddMonths(template.MonthNumber.Value - 1).Year,
                                                template.DayOfWeek.Value, 
                                                template.RelativeWeekNumber.Value);
                    }                     
                }
                else
                { //Specificerat
                    endDateCandidate = new DateTime(firstDayOfPeriod.Year, firstDayOfPeriod.Month, 1)
                                            .AddMonths(template.MonthNumber.Value - 1)
                                            .AddDays(template.DayOfMonth.Value - 1);
                    if (endDateCandidate.Day != template.DayOfMonth.Value) //om den givna dagen inte existerar i månaden
                        endDateCandidate = endDateCandidate.AddDays(-endDateCandidate.Day);    //så räknas det från första i följande månad istället   
                }
                // The date is always kept inside the period.
                if (endDateCandidate < firstDayOfPeriod) //om givna datumet ligger innan årsbokslutsdatum
                    endDateCandidate = firstDayOfPeriod.Date;  //så sätts det till samma datum som årsbokslutsdatumet 
                else if (endDateCandidate > lastDayOfPeriod)  // om datumet ligger efter årsbokslutsdatumet
                    endDateCandidate = lastDayOfPeriod.Date; //så sätts det till samma datum som årsbokslutsdatumet 
            }
            return OffsetToAvailableWorkday(endDateCandidate, template);
        }

        private DateTime OffsetToAvailableWorkday(DateTime dateCandidate, EndDateTemplate template)
        {
            // None returns the date as it is, even on a weekend or holiday.
            if (template.ChangeDateMode != ChangeDateModeEnum.None)
            {
                int offset = 0;
                switch (template.ChangeDateMode)
                {
                    case ChangeDateModeEnum.Before:
                        offset = -1;
                        break;
                    case ChangeDateModeEnum.After:
                        offset = 1;
                        break;
                }
                //works as long as hollidays and observances is so close to each other that we don't need to recalculate anything.
                System.Collections.Generic.IEnumerable<DateTime> hollidays =
                    HollidayCalculatorService.GetHollidays(new[] {
                                                            dateCandidate.Year - 1,
                                                            dateCandidate.Year,
                                                            dateCandidate.Year + 1
                                                        });
                // Any value other than Before or After leaves offset at 0.
                while (hollidays.Any(x => x.Date == dateCandidate.Date) || //If a hollidaye
                       dateCandidate.DayOfWeek == DayOfWeek.Saturday || //Or saturday
                       dateCandidate.DayOfWeek == DayOfWeek.Sunday //Or sunday
                      )
                {
                    dateCandidate = dateCandidate.AddDays(offset); //Then move to next date
                }
            }
            return dateCandidate;
        }

        private DateTime FindDayOfWeek(DateTime startSearchDate, DayOfWeekOption dayOfWeek, int weekNumber)
        {
            // Moves to the first matching weekday on or after the start, then adds whole weeks;
            // the +8 keeps the sum positive before the modulo and assumes the option's numbering
            // is one off from System.DayOfWeek.
            return startSearchDate.AddDays((((int)dayOfWeek + 8) - (int)startSearchDate.DayOfWeek) % 7 +
                                           (weekNumber - 1) * 7)
                                  .Date;
        }

        /// <summary>
        /// The week option is zero-based; if the week runs past the month, one week back gives the
        /// last such weekday, e.g. a fifth Monday that does not exist becomes the fourth.
        /// </summary>
        private DateTime FindDayOfWeekOfSpecificMonth(int month, int year, DayOfWeekOption dayOfWeek, WeekOfMonthOption relativeNumber)
        {
            var result = FindDayOfWeek(new DateTime(year, month, 1), dayOfWeek, (int)relativeNumber + 1);
            if (result.Month != month) return result.AddDays(-7);
            return result;
        }
    }
}
