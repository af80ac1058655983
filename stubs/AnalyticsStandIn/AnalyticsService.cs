// Plain stand-in for the usage-analytics service (WK.Analytics): events are kept in this process, nothing is sent.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace WK.Analytics
{
    /// <summary>
    /// Takes the usage events the program reports. Without the analytics server the events are
    /// kept in memory, in the order they came, so the program runs on unchanged.
    /// </summary>
    public static class AnalyticsService
    {
        private static readonly List<AnalyticsEvent> events = new List<AnalyticsEvent>();

        /// <summary>
        /// The events reported so far in this process.
        /// </summary>
        public static IList<AnalyticsEvent> Events
        {
            get { lock (events) { return events.ToArray(); } }
        }

        public static void SendSingleEvent(string eventName, string eventLabel, string eventCategory, string eventAction,
                                           string eventCd1, string eventCd2, int eventCm1)
        {
            Add(new AnalyticsEvent(eventName, eventLabel, eventCategory, eventAction, eventCd1, eventCd2, eventCm1, null));
        }

        /// <summary>
        /// Starts timing a named operation; SendInfo on the result reports it with the time taken.
        /// </summary>
        public static PerformanceEvent StartPerformanceEvent(string eventName)
        {
            return new PerformanceEvent(eventName);
        }

        internal static void Add(AnalyticsEvent analyticsEvent)
        {
            lock (events)
            {
                events.Add(analyticsEvent);
            }
        }
    }

    /// <summary>
    /// A timed operation started by AnalyticsService.StartPerformanceEvent.
    /// </summary>
    public class PerformanceEvent
    {
        private readonly string eventName;
        private readonly Stopwatch stopwatch = Stopwatch.StartNew();

        internal PerformanceEvent(string eventName)
        {
            this.eventName = eventName;
        }

        public void SendInfo(string eventLabel, string eventCategory, string eventAction, string eventCd1)
        {
            stopwatch.Stop();
            AnalyticsService.Add(new AnalyticsEvent(eventName, eventLabel, eventCategory, eventAction, eventCd1, null, 0,
                                                    stopwatch.Elapsed));
        }
    }

    /// <summary>
    /// One reported event: its name, label, category, action, custom dimensions and metric, and for a
    /// timed operation the time it took.
    /// </summary>
    public class AnalyticsEvent
    {
        public AnalyticsEvent(string name, string label, string category, string action, string cd1, string cd2, int cm1,
                              TimeSpan? duration)
        {
            Name = name;
            Label = label;
            Category = category;
            Action = action;
            Cd1 = cd1;
            Cd2 = cd2;
            Cm1 = cm1;
            Duration = duration;
        }

        public string Name { get; private set; }
        public string Label { get; private set; }
        public string Category { get; private set; }
        public string Action { get; private set; }
        public string Cd1 { get; private set; }
        public string Cd2 { get; private set; }
        public int Cm1 { get; private set; }
        public TimeSpan? Duration { get; private set; }
    }
}
