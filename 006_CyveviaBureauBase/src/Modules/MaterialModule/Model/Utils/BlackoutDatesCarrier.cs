/*
 * Holds a start date and an end date and lazily turns them into a calendar blackout collection
 * that contains one range from start to end. Setting either date drops the cached collection, so
 * the next read of BlackoutDates rebuilds it from the current dates.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Utils
{
    public class BlackoutDatesCarrier
    {
        #region Fields & Properties

        private DateTime endDate;
        private DateTime startDate;
        private CalendarBlackoutDatesCollection blackoutDates;

        public DateTime StartDate
        {
            get { return startDate; }
            set { blackoutDates = null; startDate = value; }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set { blackoutDates = null; endDate = value; }
        }

        public CalendarBlackoutDatesCollection BlackoutDates
        {
            get
            {
                if (blackoutDates == null)
                {
                    CreateBlackoutDates();
                }

                return blackoutDates;
            }
        }

        #endregion Fields

        private void CreateBlackoutDates()
        {
            // The collection's constructor needs an owning Calendar, so a new one is created that
            // is never displayed.
            CalendarBlackoutDatesCollection bodc = new CalendarBlackoutDatesCollection(new Calendar());

            bodc.Add(new CalendarDateRange(this.StartDate, this.EndDate));

            this.blackoutDates = bodc;
        }
    }
}
